/*
 * Declares a COM enumerator interface of annotation constructors with two vtable slots, Reset then
 * Next. Each Next call returns one IAnnotationConstructor interface pointer, wrapped for managed
 * use.
 */
namespace ESRI.ArcGIS.Editor
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("555F0C28-D598-4E22-8FD0-94D17518C0B3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumAnnotationConstructor
	{
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Editor.IAnnotationConstructor Next();
	}
}
