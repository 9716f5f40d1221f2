/*
 * Declares the managed view of a COM play control so .NET code can call it: the interface holds no
 * logic, and each member is a dispatch entry identified by its DispId, with marshaling attributes
 * deciding how strings, colors, pictures, variants and interface pointers cross to the COM object.
 * Calls go through IDispatch, so binding depends on each DispId rather than on where a member sits
 * in the declaration. The CoClass attribute lets C# code write new IltmfPlayCtrl() to create an
 * ltmfPlayCtrlClass instance. All members act on that one COM instance.
 */
namespace Leadtools.MediaFoundation
{
   using System;
   using System.Security;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;
   using System.Runtime.InteropServices.ComTypes;

   using System.Windows.Forms;
   using stdole;

	/// <summary>
	/// ComImport marks the interface as describing an existing COM type. Guid must equal the
	/// control's interface id held in LtmfGuids.PlayCtrl, and InterfaceIsIDispatch makes every call
	/// late-bound through IDispatch. The compiler cannot catch a wrong Guid or DispId; it shows up
	/// only when the COM object is queried or invoked.
	/// </summary>
	[  
	   ComImport,  
	   CoClass(typeof(ltmfPlayCtrlClass)),  
	   InterfaceType(ComInterfaceType.InterfaceIsIDispatch),  
	   Guid(LtmfGuids.PlayCtrl),  
	   TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)
	]
   internal interface IltmfPlayCtrl
	{
		/// <summary>
		/// -501 is the standard OLE stock DispId for the background color, and the other negative
		/// ids below (-504, -514, -515, -520, -521, -522) are the stock ids for border style,
		/// enabled, window handle, appearance, mouse pointer and mouse icon. Each accessor repeats
		/// its property's DispId, so when one changes, change all three together.
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			get;

			// OLE_COLOR travels as a 32-bit unsigned value; ComAliasName only records the
			// type-library name and does not change how the value is marshaled.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-501)]
			[param: In, ComAliasName("stdole.OLE_COLOR")]
			set;
		}

		[DispId(-504)]
		BorderStyle BorderStyle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-504)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-504)]
			[param: In] set;
		}

		[DispId(-514)]
		bool Enabled
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-514)]
			[param: In] set;
		}

		/// <summary>
		/// Read-only here, since there is no setter. The value arrives as an int carrying a
		/// LONG_PTR alias, so a caller that needs an IntPtr converts it itself, for example new
		/// IntPtr(ctrl.Window).
		/// </summary>
		[DispId(-515)]
		[ComAliasName("ltmfLib.LONG_PTR")]
		int Window
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-515)]
			[return: ComAliasName("ltmfLib.LONG_PTR")]
			get;
		}

		[DispId(-520)]
		Appearance Appearance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-520)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-520)]
			[param: In] set;
		}

		[DispId(-521)]
		MousePointer MousePointer
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-521)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-521)]
			[param: In] set;
		}

		/// <summary>
		/// Shares DispId -522 with the MouseIcon property, so it reaches the same dispatch member
		/// as that property's setter, but as a plain method taking the picture as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-522)]
		void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] IPictureDisp ppMouseIcon);

		[DispId(-522)]
		[ComAliasName("stdole.IPictureDisp")]
		IPictureDisp MouseIcon
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-522)]
			[return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
			get;

			// MarshalAs Interface passes the IPictureDisp as a COM interface pointer; the getter
			// returns a runtime callable wrapper over whatever picture the control holds.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-522)]
			[param: In] [param: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] set;
		}

		/// <summary>
		/// Marshaled as a BSTR in both directions. A managed null becomes a null BSTR, and the COM
		/// side decides how it treats that.
		/// </summary>
		[DispId(1)]
		string sourcefile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.BStr)] 
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[param: In] [param: MarshalAs(UnmanagedType.BStr)] set;
		}

		/// <summary>
		/// These methods take no arguments and return nothing here. A failing HRESULT from the
		/// control is raised by the interop layer as an exception, so callers see errors as
		/// exceptions rather than as return codes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Run();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void Pause();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Stop();

		/// <summary>
		/// An integer position that is a separate dispatch member from the double CurrentPosition
		/// (DispId 13). Any conversion between the two is done by the control, not here.
		/// </summary>
		[DispId(5)]
		int CurrentTrackingPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[param: In] set;
		}

		[DispId(6)]
		int Volume
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[param: In] set;
		}

		[DispId(7)]
		int Balance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			[param: In] set;
		}

		[DispId(8)]
		bool Mute
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[param: In] set;
		}

		/// <summary>
		/// Read-only int. The values it can take are not declared in this interface, so callers
		/// compare against constants defined elsewhere.
		/// </summary>
		[DispId(9)]
		int State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SeekStart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void SeekEnd();

		[DispId(12)]
		double Duration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
		}

		[DispId(13)]
		double CurrentPosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(13)]
			[param: In] set;
		}

		[DispId(14)]
		bool AutoStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[param: In] set;
		}

		[DispId(15)]
		bool AutoRewind
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(15)]
			[param: In] set;
		}

		[DispId(16)]
		double Rate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			[param: In] set;
		}

		/// <summary>
		/// Lets a caller test a value with the control before assigning it to Rate (DispId 16),
		/// instead of catching an exception from the setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		bool IsRateSupported([In] double Rate);

		/// <summary>
		/// Both mask and result are passed as plain ints with no enum type, so their meaning is
		/// defined entirely on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		int CheckSeekingCapabilities([In] int mask);

		[DispId(19)]
		float VideoWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(19)]
			get;
		}

		[DispId(20)]
		float VideoHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(20)]
			get;
		}

		/// <summary>
		/// Enum-typed members such as SizeMode cross as their underlying integer, so the enum
		/// values must match the control's type library exactly.
		/// </summary>
		[DispId(21)]
		SizeMode VideoWindowSizeMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(21)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(21)]
			[param: In] set;
		}

		/// <summary>
		/// This member and the three that follow (DispIds 22 to 25) are read-only floats with no
		/// setter.
		/// </summary>
		[DispId(22)]
		float VideoWindowWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(22)]
			get;
		}

		[DispId(23)]
		float VideoWindowHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			get;
		}

		[DispId(24)]
		float VideoWindowLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(24)]
			get;
		}

		[DispId(25)]
		float VideoWindowTop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		void ResetSource();

		[DispId(27)]
		bool AutoSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(27)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(27)]
			[param: In] set;
		}

		[DispId(28)]
		bool FullScreenMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(28)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(28)]
			[param: In] set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void ToggleFullScreenMode();

		[DispId(30)]
		int PlayCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(30)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(30)]
			[param: In] set;
		}

		[DispId(31)]
		int CurrentFramePosition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(31)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(31)]
			[param: In] set;
		}

		[DispId(32)]
		int FrameDuration
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(32)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void PreviousFrame();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		void NextFrame();

		/// <summary>
		/// TimeOut is passed through unchanged. The int result is returned as the control produces
		/// it, with no conversion to a managed bitmap here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		int GetStillDIB([In] int TimeOut);

		/// <summary>
		/// Returns the picture as an IPictureDisp wrapper. Release through Marshal.ReleaseComObject
		/// if the caller must free it before garbage collection.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
		IPictureDisp GetStillPicture([In] int TimeOut);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		void SaveStillDIB([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] int TimeOut);

		/// <summary>
		/// The filename goes as a BSTR. format, quality, flags and TimeOut are forwarded verbatim
		/// as ints with no checks on this side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		void SaveStillBitmap([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] int format, [In] int quality, [In] int flags, [In] int TimeOut);

		/// <summary>
		/// Read-only. The setters that follow (sourcefile, SourceHGlobal, SourceArray,
		/// SourceObject, sourcestream) are separate dispatch members, each taking the source in a
		/// different marshaled form.
		/// </summary>
		[DispId(39)]
		SourceObjectType SourceType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(39)]
			get;
		}

		[DispId(40)]
		int SourceHGlobal
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(40)]
			[param: In] set;
		}

		/// <summary>
		/// UnmanagedType.Struct marshals the object as a VARIANT, so a managed array passed here
		/// reaches the control as a SAFEARRAY inside that VARIANT.
		/// </summary>
		[DispId(41)]
		object SourceArray
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(41)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(41)]
			[param: In] [param: MarshalAs(UnmanagedType.Struct)] set;
		}

		/// <summary>
		/// Marshaled as IUnknown. A managed object assigned here is exposed through a COM callable
		/// wrapper, and a COM object is passed as its own IUnknown pointer.
		/// </summary>
		[DispId(42)]
		object SourceObject
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(42)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(42)]
			[param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set;
		}

		[DispId(43)]
		object sourcestream
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(43)]
			[return: MarshalAs(UnmanagedType.IUnknown)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(43)]
			[param: In] [param: MarshalAs(UnmanagedType.IUnknown)] set;
		}

		[DispId(44)]
		string SourceVideoType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(44)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(45)]
		string SourceAudioType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(45)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
 
		}

		[DispId(46)]
		int SourceVideoFOURCC
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(46)]
			get;
		}

		[DispId(47)]
		int SourceAudioFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(47)]
			get;
		}

		/// <summary>
		/// Returns a collection interface through MarshalAs Interface. The property has no setter,
		/// so the collection itself is obtained only by reading it.
		/// </summary>
		[DispId(48)]
		IltmfRenderers AudioRenderers
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(48)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// This member and the four that follow (DispIds 49 to 53) are read-only BSTR strings.
		/// </summary>
		[DispId(49)]
		string Author
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(49)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(50)]
		string title
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(50)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(51)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(51)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(52)]
		string Copyright
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(52)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(53)]
		string Rating
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(53)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Settable doubles, paired with the read-only int TrackingSelectionStart and
		/// TrackingSelectionEnd (DispIds 56 and 57). The Seek and Mark selection methods below are
		/// separate dispatch members that take no arguments.
		/// </summary>
		[DispId(54)]
		double SelectionStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(54)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(54)]
			[param: In] set;
		}

		[DispId(55)]
		double SelectionEnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(55)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(55)]
			[param: In] set;
		}

		[DispId(56)]
		int TrackingSelectionStart
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(56)]
			get;
		}

		[DispId(57)]
		int TrackingSelectionEnd
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(57)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		void SeekSelectionStart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		void SeekSelectionEnd();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		void MarkSelectionStart();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		void MarkSelectionEnd();

		[DispId(62)]
		int VideoWindowHandle
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(62)]
			get;
		}

		/// <summary>
		/// RenderedStreams and UnrenderedStreams are read-only, while AllowedStreams (DispId 65)
		/// can be set. All three use the StreamFormatType enum.
		/// </summary>
		[DispId(63)]
		StreamFormatType RenderedStreams
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(63)]
			get;
		}

		[DispId(64)]
		StreamFormatType UnrenderedStreams
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(64)]
			get;
		}

		[DispId(65)]
		StreamFormatType AllowedStreams
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(65)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(65)]
			[param: In] set;
		}

		/// <summary>
		/// The four Scale floats and ScaleMode (DispIds 66 to 70) all have getters and setters.
		/// </summary>
		[DispId(66)]
		float ScaleLeft
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(66)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(66)]
			[param: In] set;
		}

		[DispId(67)]
		float ScaleTop
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(67)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(67)]
			[param: In] set;
		}

		[DispId(68)]
		float ScaleWidth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(68)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(68)]
			[param: In] set;
		}

		[DispId(69)]
		float ScaleHeight
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(69)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(69)]
			[param: In] set;
		}

		[DispId(70)]
		ScaleMode ScaleMode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(70)]
			get;

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(70)]
			[param: In] set;
		}

		/// <summary>
		/// This property and the three after it (DispIds 71 to 74) return IltmfProcessors
		/// collections and have no setters.
		/// </summary>
		[DispId(71)]
		IltmfProcessors AudioProcessors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(71)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(72)]
		IltmfProcessors VideoProcessors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(72)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(73)]
		IltmfProcessors SelectedAudioProcessors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(73)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(74)]
		IltmfProcessors SelectedVideoProcessors
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(74)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(75)]
		bool HasDialog([In] PlayDlg Dialog);

		/// <summary>
		/// The owner window handle is passed as a 32-bit int, so a caller holding an IntPtr must
		/// convert it, for example handle.ToInt32().
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(76)]
		void ShowDialog([In] PlayDlg Dialog, [In] int hWnd);

		/// <summary>
		/// An object return with no MarshalAs attribute is marshaled as a VARIANT by default. The
		/// caller casts the result according to the ObjType it requested.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(77)]
		object GetSubObject([In] int ObjType);

		/// <summary>
		/// Together with GetPreferredMediaSourceHandler below, this forms a set and get pair keyed
		/// by the same int type, with the value carried as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(78)]
		void SetPreferredMediaSourceHandler([In] int MediaSourceHandlerType, [In, MarshalAs(UnmanagedType.BStr)] string Val);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(79)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPreferredMediaSourceHandler([In] int MediaSourceHandlerType);
	}

}
