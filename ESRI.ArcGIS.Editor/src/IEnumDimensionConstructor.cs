/*
 * Has the same shape for dimension constructors: Reset then Next in slot order, with Next
 * returning one IDimensionConstructor interface pointer per call.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("56F0A5D1-0367-412B-876A-6FD06D1F058F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumDimensionConstructor
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Editor.IDimensionConstructor Next();
	}
}
