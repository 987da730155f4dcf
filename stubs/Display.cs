// Stand-in for the editor host application's Display types, which are not on this machine: only
// the types that ESRI.ArcGIS.Editor names, with members only where it implements one explicitly.
namespace ESRI.ArcGIS.Display
{
    public interface IAnchorPoint { }
    public interface IConnectionPoint { }
    public interface IConnectionPointContainer { }
    public interface IDisplay { }
    public interface IDisplayFeedback { }
    public interface IEnumConnectionPoints { }
    public interface IScreenDisplay { }
    public interface ISymbol { }
}
