// Stand-in for the maker's GALREVAN.Framework, which no registry serves: only the types that
// src/ uses. Nothing calls a member through the base class or the interfaces, so they are empty.
namespace GALREVAN.Framework.Entities
{
    public class BaseEntity
    {
    }
}

namespace GALREVAN.Framework.Entities.Interfaces
{
    public interface IIdEntity { }
    public interface IBaseEntity { }
    public interface IApplicationEntity { }
    public interface IOrderEntity { }
    public interface IIsActiveEntity { }
    public interface INameEntity { }
    public interface IImageEntity { }
    public interface IDescriptionEntity { }
    public interface IMetadataContent { }
    public interface IMetadataContentObjs { }
    public interface ISoftDelete { }
}

namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetadataValue
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
