/*
 * Declares the managed, late-bound view of a COM automation capture control so that code in this
 * assembly can drive it through IDispatch. The CLR matches each member to the control by its
 * DispId, not by its name or position. It converts strings to BSTRs, wraps returned COM interface
 * pointers in runtime callable wrappers, and raises failing HRESULTs as exceptions. The Guid taken
 * from LtmfGuids.CaptureCtrl must equal the control's interface ID, or casts to this interface
 * fail. Because the interface is ComImport and names ltmfCaptureCtrlClass as its coclass, code
 * here can write new IltmfCaptureCtrl() to create that class and receive this interface.
 */
using System;
using Leadtools.MediaFoundation;

namespace Leadtools.MediaFoundation
{
#region ltmfCaptureCtrl interfaces

	/// <summary>Defines the qualities of a LEADTOOLS Capture Control object.</summary>
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	[System.Runtime.InteropServices.Guid(LtmfGuids.CaptureCtrl)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[System.Runtime.InteropServices.ComImport()]
	[System.Runtime.InteropServices.CoClassAttribute(typeof(ltmfCaptureCtrlClass))]
	internal interface IltmfCaptureCtrl
	{

		/// <summary>
		/// BackColor uses dispatch ID -501. Negative IDs are the range the OLE control standard
		/// reserves for stock properties, so a container that asks for the stock color by ID
		/// reaches this member. The type is uint because the OLE_COLOR alias is a 32-bit unsigned
		/// value. ComAliasName only records that alias in metadata and does not change how the
		/// value is marshaled.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-501)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
		uint BackColor
		{
			// Reading this property sends IDispatch::Invoke with ID -501 and the property-get
			// flag. Each accessor repeats the property's DispId, and the two must stay equal, or
			// the get and the put would reach different members of the control.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-501)]
			[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
			get;
			// The [In] attribute marshals the value in one direction only, from the caller to the
			// control. Assigning sends ID -501 with the property-put flag, and any range check
			// happens inside the control, not in managed code.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-501)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")]
			set;
		}

		/// <summary>
		/// Typed with the BorderStyle enum, which crosses the dispatch boundary as its underlying
		/// integer. A cast of a value the enum does not define still compiles and is passed through
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-504)]
		BorderStyle BorderStyle
		{
			// InternalCall marks an accessor that has no managed body. For this imported
			// interface, the runtime supplies the call through the COM wrapper.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-504)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-504)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Under dispatch marshaling a bool travels as a VARIANT_BOOL, so true is sent as -1 and
		/// false as 0. Managed code only ever sees true or false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-514)]
		bool Enabled
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-514)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-514)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Window has a getter and no setter, so assigning to it is a compile error. The LONG_PTR
		/// alias is metadata only, and the value reaches managed code as the declared 32-bit int.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-515)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("ltmfLib.LONG_PTR")]
		int Window
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-515)]
			[return: System.Runtime.InteropServices.ComAliasNameAttribute("ltmfLib.LONG_PTR")]
			get;
		}

		/// <summary>
		/// Appearance (-520) and MousePointer (-521) are also stock-range IDs. Both are enum-typed,
		/// so the same pass-through of undefined values applies to them.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-520)]
		Appearance Appearance
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-520)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-520)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(-521)]
		MousePointer MousePointer
		{
			// The getter returns whatever enum value the control reports. A value the MousePointer
			// enum does not name still arrives and keeps its number.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-521)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-521)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// let_MouseIcon shares ID -522 with the MouseIcon property below. It is a plain method, so
		/// callers write let_MouseIcon(picture) rather than an assignment. The ID for both must
		/// stay -522, since the dispatch lookup uses the ID and not the member name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(-522)]
		void let_MouseIcon([System.Runtime.InteropServices.In()][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)][System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		/// <summary>
		/// MarshalAs Interface means the returned COM pointer is wrapped in a runtime callable
		/// wrapper. A null pointer from the control comes back as null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-522)]
		[System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		stdole.IPictureDisp MouseIcon
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-522)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
			get;
			// The setter hands the control the interface pointer behind the caller's wrapper.
			// Assigning null sends a null pointer.
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(-522)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			[param: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
			set;
		}

		/// <summary>
		/// Custom IDs start at 1 here and run through 72, one per member, with a get/set pair
		/// counting as one member. StartCapture takes a plain int Mode, so no enum check is made on
		/// the managed side, and any int reaches the control as is.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		void StartCapture([System.Runtime.InteropServices.In()] int Mode);

		/// <summary>
		/// Takes no arguments. If the control reports a failure, it arrives as an exception, so
		/// cleanup code that stops a capture should be ready to catch it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		void StopCapture();

		/// <summary>
		/// A worked case of the pattern: reading Preview invokes ID 3 with the get flag, and
		/// writing it invokes ID 3 with the put flag.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		bool Preview
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(3)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(3)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// UseFrameRate (ID 4) and FrameRate (ID 5) are separate dispatch members. This interface
		/// enforces no link between them, so each is read and written on its own.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		bool UseFrameRate
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(4)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// A double crosses dispatch as an 8-byte float, so the value is sent exactly as given,
		/// with no rounding.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		double FrameRate
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(5)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(5)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// UseTimeLimit (ID 6) and TimeLimit (ID 7) follow the same pattern as the frame-rate pair
		/// above. Neither is validated against the other here.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		bool UseTimeLimit
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(6)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(6)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(7)]
		double TimeLimit
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(7)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(7)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// The setter copies the managed string into a newly allocated BSTR for the call, and a
		/// null string is sent as a null BSTR. The getter converts the returned BSTR to a managed
		/// string, and the marshaler frees the BSTR.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		string TargetFile
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(8)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(8)]
			[param: System.Runtime.InteropServices.In()]
			[param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// State has no setter and is a raw int, not an enum, so callers compare it against numbers
		/// defined by the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		int State
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(9)]
			get;
		}

		/// <summary>
		/// HasDialog (ID 10) and ShowDialog (ID 11) take the same CaptureDlg argument type, so a
		/// value tested with one can be passed straight to the other.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		bool HasDialog([System.Runtime.InteropServices.In()] CaptureDlg Dialog);

		/// <summary>
		/// The second argument is a plain int and is passed to the control unchanged. Like every
		/// call here, ShowDialog blocks the caller until Invoke returns.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		void ShowDialog([System.Runtime.InteropServices.In()] CaptureDlg Dialog, [System.Runtime.InteropServices.In()] int hWnd);

		/// <summary>
		/// AudioDevices (ID 12) and VideoDevices (ID 13) share the IltmfDevices type and have
		/// getters only. Each read is a separate Invoke that returns a wrapper over whatever object
		/// the control hands back.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		IltmfDevices AudioDevices
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(12)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(13)]
		IltmfDevices VideoDevices
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(13)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ReadyCapture uses the same plain-int mode convention as StartCapture (ID 1), the Mode
		/// property (ID 16) and IsModeAvailable (ID 24). Nothing in this interface ties these calls
		/// to an order.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		void ReadyCapture([System.Runtime.InteropServices.In()] int lMode);

		/// <summary>
		/// Returns a raw int. The managed side converts nothing, so the meaning of the number is
		/// whatever the control defines.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		int CaptureDIB();

		/// <summary>
		/// Mode has a getter only. A mode is chosen through the int arguments of StartCapture or
		/// ReadyCapture, not by assigning this property.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		int Mode
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(16)]
			get;
		}

		/// <summary>
		/// NumDropped (ID 17) and NumNotDropped (ID 18) are read-only ints. Each read queries the
		/// control again, so two consecutive reads can differ while a capture runs.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		int NumDropped
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(17)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(18)]
		int NumNotDropped
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(18)]
			get;
		}

		/// <summary>
		/// AverageFrameSize is an int and CaptureTime a double. Both are read-only and come
		/// straight from the control without conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		int AverageFrameSize
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(19)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(20)]
		double CaptureTime
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(20)]
			get;
		}

		/// <summary>
		/// PreviewSource is a read-write int with no managed range check.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		int PreviewSource
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(21)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(21)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so any failure reaches the caller only as an
		/// exception.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		void CaptureFrame();

		/// <summary>
		/// FrameDelay is a read-write double on ID 23. Its units are defined by the control, not by
		/// this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		double FrameDelay
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(23)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(23)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Takes the same plain-int mode as StartCapture and returns a bool marshaled as a
		/// VARIANT_BOOL.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		bool IsModeAvailable([System.Runtime.InteropServices.In()] int Mode);

		/// <summary>
		/// Each returned IPictureDisp wrapper holds a COM reference until the garbage collector
		/// finalizes it or Marshal.ReleaseComObject releases it. Callers that grab many pictures
		/// may want to release them explicitly.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		stdole.IPictureDisp CapturePicture();

		/// <summary>
		/// GetStillPicture (ID 26) returns a picture wrapper, while GetStillDIB (ID 27) returns a
		/// raw int. Both take an int TimeOut that is passed through unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
		[return: System.Runtime.InteropServices.ComAliasNameAttribute("stdole.IPictureDisp")]
		stdole.IPictureDisp GetStillPicture([System.Runtime.InteropServices.In()] int TimeOut);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		int GetStillDIB([System.Runtime.InteropServices.In()] int TimeOut);

		/// <summary>
		/// Enum-typed as SizeMode, so undefined values pass through as their numbers.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		SizeMode VideoWindowSizeMode
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(28)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(28)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// The FullScreenMode property (ID 29) and ToggleFullScreenMode (ID 30) are separate
		/// dispatch members. This interface keeps no shared state between them, so any link is kept
		/// by the control.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		bool FullScreenMode
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(29)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(29)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		void ToggleFullScreenMode();

		/// <summary>
		/// The window-geometry values are read-only floats: VideoWindowWidth and VideoWindowHeight
		/// (IDs 31, 32), VideoWindowLeft and VideoWindowTop (IDs 36, 37). Each crosses dispatch as
		/// a 4-byte float.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		float VideoWindowWidth
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(31)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(32)]
		float VideoWindowHeight
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(32)]
			get;
		}

		/// <summary>
		/// TogglePreview (ID 33) is distinct from the Preview property (ID 3) and takes no
		/// argument.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		void TogglePreview();

		/// <summary>
		/// VideoWidth (ID 34) and VideoHeight (ID 35) are read-only floats, separate from the
		/// window sizes above.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		float VideoWidth
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(34)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(35)]
		float VideoHeight
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(35)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(36)]
		float VideoWindowLeft
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(36)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(37)]
		float VideoWindowTop
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(37)]
			get;
		}

		/// <summary>
		/// TargetFormat (ID 38) and TargetType (ID 39) are enum-typed read-write properties.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		TargetFormatType TargetFormat
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(38)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(38)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(39)]
		TargetObjectType TargetType
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(39)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(39)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// ResetTarget takes no arguments and returns nothing. Any effect it has is visible only
		/// through later reads of other members.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		void ResetTarget();

		/// <summary>
		/// AutoSize is a read-write bool on ID 41.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		bool AutoSize
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(41)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(41)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// PauseCapture (ID 42) and RunCapture (ID 43) take no arguments. This interface does not
		/// track whether a pause came before a run.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		void PauseCapture();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		void RunCapture();


		/// <summary>
		/// AudioRenderers returns an IltmfRenderers wrapper and has a getter only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		IltmfRenderers AudioRenderers
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(44)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// ShowDialogPreview is a read-write bool on ID 45, separate from Preview (ID 3).
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		bool ShowDialogPreview
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(45)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(45)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// VideoCaptureSizes (ID 46) and TargetFormats (ID 47) return collection interfaces through
		/// getters only. Each read yields a wrapper around the object the control returns.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		IltmfCaptureSizes VideoCaptureSizes
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(46)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(47)]
		IltmfTargetFormats TargetFormats
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(47)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// VideoWindowHandle is a read-only int, distinct from the stock Window property at -515.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		int VideoWindowHandle
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(48)]
			get;
		}

		/// <summary>
		/// The filename is sent as a BSTR, and TimeOut is an int passed unchanged.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		void SaveStillDIB([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.In()] int TimeOut);

		/// <summary>
		/// Volume (ID 50) and Balance (ID 51) are read-write ints with no managed range check, so
		/// out-of-range values reach the control as given.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		int Volume
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(50)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(50)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(51)]
		int Balance
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(51)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(51)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Mute is a read-write bool, independent of Volume in this interface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		bool Mute
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(52)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(52)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// Dispatch passes arguments by position. Swapping two of the four int parameters in this
		/// declaration would still compile but would silently exchange their values at the control,
		/// so the order filename, format, quality, flags, TimeOut must stay as declared.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		void SaveStillBitmap([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename, [System.Runtime.InteropServices.In()] int format, [System.Runtime.InteropServices.In()] int quality, [System.Runtime.InteropServices.In()] int flags, [System.Runtime.InteropServices.In()] int TimeOut);

		/// <summary>
		/// EnterEdit (ID 54) and LeaveEdit (ID 55) are separate calls. This interface does not
		/// check that they are balanced.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		void EnterEdit();

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		void LeaveEdit();

		/// <summary>
		/// VideoCaptureSubTypes (ID 56), AudioCaptureFormats (ID 57) and VideoCaptureFormats (ID
		/// 59) each return a different collection interface, through getters only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		IltmfCaptureSubTypes VideoCaptureSubTypes
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(56)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(57)]
		IltmfAudioFormats AudioCaptureFormats
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(57)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// CaptureStillDelay is a read-write int on ID 58, passed through without checks.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		int CaptureStillDelay
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(58)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(58)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(59)]
		IltmfVideoFormats VideoCaptureFormats
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(59)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// EstimateOutputSize takes a double Duration and returns a double. EstimateOutputBitRate
		/// (ID 61) returns an int. Both results come straight from the control.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		double EstimateOutputSize([System.Runtime.InteropServices.In()] double Duration);

		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		int EstimateOutputBitRate();

		/// <summary>
		/// ScaleLeft, ScaleTop, ScaleWidth and ScaleHeight (IDs 62 to 65) are read-write floats.
		/// ScaleMode (ID 66) is enum-typed, and this interface keeps no link between it and the
		/// four values.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		float ScaleLeft
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(62)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(62)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(63)]
		float ScaleTop
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(63)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(63)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(64)]
		float ScaleWidth
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(64)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(64)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(65)]
		float ScaleHeight
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(65)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(65)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		[System.Runtime.InteropServices.DispIdAttribute(66)]
		ScaleMode ScaleMode
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(66)]
			get;
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(66)]
			[param: System.Runtime.InteropServices.In()]
			set;
		}

		/// <summary>
		/// AudioProcessors (ID 67) and VideoProcessors (ID 68) share the IltmfProcessors type with
		/// SelectedAudioProcessors (ID 69) and SelectedVideoProcessors (ID 70). All four are
		/// separate dispatch members, so each must keep its own ID.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		IltmfProcessors AudioProcessors
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(67)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(68)]
		IltmfProcessors VideoProcessors
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(68)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(69)]
		IltmfProcessors SelectedAudioProcessors
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(69)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispIdAttribute(70)]
		IltmfProcessors SelectedVideoProcessors
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(70)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// VideoInputs returns an IltmfCaptureInputs wrapper through a getter only.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		IltmfCaptureInputs VideoInputs
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(71)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// TVTuner holds the highest custom ID, 72. Any member added later needs an ID the control
		/// actually exposes, since an unknown ID makes the dispatch call fail with an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		IltmfTVTuner TVTuner
		{
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispIdAttribute(72)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}

#endregion
}
