// Stand-in for the editor host application's SystemUI types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.SystemUI
{
    public interface ICommand { }
}
