// Stand-in for the editor host application's Geometry types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.Geometry
{
    public enum esriGeometryType { }
    public interface IGeometry { }
    public interface IPoint { }
    public interface IPolyline { }
    public interface ISpatialReference { }
}
