// Stand-in for the editor host application's Carto types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.Carto
{
    public interface IAnnotationFeature { }
    public interface IDimensionFeature { }
    public interface IDimensionStyle { }
    public interface IDimensionStyles { }
    public interface IEditTemplate { }
    public interface IEnumDimensionStyle { }
    public interface IFeatureLayer { }
    public interface ILayer { }
    public interface IMap { }
    public interface ISelectionEvents { }
}
