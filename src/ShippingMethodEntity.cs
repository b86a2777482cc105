/*
 * Represents a stored shipping method whose shipping options and metadata are kept in memory as
 * object lists and persisted as JSON text columns. The string properties ShippingOptions and
 * MetadataContent hold no value of their own. Reading one serializes its list, and writing one
 * parses the text back into that list.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

namespace GALREVAN.ShipmentService.Entities
{
    public class ShippingMethodEntity : BaseEntity, IIdEntity, IBaseEntity, IApplicationEntity, IOrderEntity, IIsActiveEntity, INameEntity, IImageEntity, IDescriptionEntity, IMetadataContent, IMetadataContentObjs, ISoftDelete
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }

        [StringLength(200)]
        public virtual string Name { get; set; }
        [StringLength(400)]
        public virtual string Description { get; set; }
        [StringLength(20)]
        public virtual string Currency { get; set; }
        public virtual decimal BasePrice { get; set; }

        /// <summary>
        /// NotMapped keeps the list out of the schema, so only the JSON string below is stored.
        /// </summary>
        [NotMapped]
        public virtual List<ShippingOptionEntity> ShippingOptionsObj { get; set; }

        /// <summary>
        /// Every read re-serializes ShippingOptionsObj, so edits made to the list show up when the
        /// entity is saved. A null list reads as null. Null, empty or whitespace text sets the list
        /// to null rather than to an empty list. Text that is not valid JSON makes Deserialize
        /// throw.
        /// </summary>
        public virtual string ShippingOptions
        {
            get => ShippingOptionsObj != null
                    ? JsonSerializer.Serialize(ShippingOptionsObj) : null;
            set => ShippingOptionsObj = string.IsNullOrWhiteSpace(value)
                    ? null : JsonSerializer.Deserialize<List<ShippingOptionEntity>>(value);
        }

        [StringLength(20)]
        public virtual string LanguageId { get; set; }
        [StringLength(400)]
        public virtual string ShipmentImplementationClassName { get; set; }
        public virtual int? Order { get; set; }
        public virtual bool IsDefault { get; set; }
        public virtual bool IsActive { get; set; }
        public virtual string ImageUrl { get; set; }
        public virtual string MetaContentType { get; set; }
        [NotMapped]
        public List<MetadataValue> MetadataContentObjs { get; set; }
        /// <summary>
        /// Behaves like ShippingOptions but over MetadataContentObjs: a null list reads as null,
        /// and blank text clears the list to null.
        /// </summary>
        public virtual string MetadataContent {
            get => MetadataContentObjs != null
                    ? JsonSerializer.Serialize(MetadataContentObjs) : null;
            set => MetadataContentObjs = string.IsNullOrWhiteSpace(value)
                    ? null : JsonSerializer.Deserialize<List<MetadataValue>>(value);
        }

        public bool IsDeleted { get; set; }
    }
}
