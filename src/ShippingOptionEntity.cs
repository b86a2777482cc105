/*
 * Describes one option of a shipping method. Instances are serialized as items of the JSON array
 * in ShippingMethodEntity.ShippingOptions, so renaming a property changes the stored JSON keys.
 */
using GALREVAN.Framework.Entities.Interfaces;
using System;

namespace GALREVAN.ShipmentService.Entities
{
    public class ShippingOptionEntity : IIdEntity, IOrderEntity, IIsActiveEntity, INameEntity, IDescriptionEntity, IImageEntity
    {
        public Guid Id { get; set; }
        public int? Order { get; set; }
        public bool IsActive { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
    }
}
