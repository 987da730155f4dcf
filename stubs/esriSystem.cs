// Stand-in for the editor host application's esriSystem types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.esriSystem
{
    public interface IArray { }

    public interface IExtension
    {
        string Name { get; }
    }

    public interface IPersist { }

    public interface IPersistStream
    {
        void GetClassID(out System.Guid pClassID);
    }

    public interface IStream { }
    public interface ISupportErrorInfo { }
    public interface UID { }
    public struct OLE_HANDLE { }
    public struct _ULARGE_INTEGER { }
}
