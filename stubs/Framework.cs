// Stand-in for the editor host application's Framework types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.Framework
{
    public interface AppRef { }
}
