// Stand-in for the editor host application's Geodatabase types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.Geodatabase
{
    public interface IEnumFeature { }
    public interface IFeature { }
    public interface IFeatureClass { }
    public interface IFeatureConstruction { }
    public interface IObject { }
    public interface IObjectClassEvents { }
    public interface IRow { }
    public interface IWorkspace { }
}
