/*
 * Wraps a COM conversion control for managed callers. Its properties and methods are extern
 * InternalCall members tagged with DispIds, so each call goes straight to the COM object behind
 * the instance and has no managed body. The events bridge the control's COM connection point to
 * .NET delegates. The first handler added to any event calls Init, which finds the connection
 * point for the events interface and starts one shared list of sink helpers. Each add then advises
 * a fresh sink that holds one delegate and its cookie, and each remove unadvises the first sink
 * holding an equal delegate. Removing the last sink of all events, or calling Dispose or the
 * finalizer, releases the connection point and drops the list, so the next add starts over with
 * Init. Every event accessor and Dispose locks on the instance itself.
 */
namespace Leadtools.MediaFoundation
{
	/// <summary>
	/// The attributes present the class to COM. FCanCreate marks it creatable.
	/// ClassInterfaceType.None stops a class interface from being generated, so COM clients reach
	/// the members through the IltmfConvertCtrl interface it implements. ComSourceInterfaces names
	/// IltmfConvertCtrlEvents as the outgoing interface, in a null-terminated list string. The Guid
	/// comes from the LtmfGuids constant for this class.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.ComSourceInterfaces("IltmfConvertCtrlEvents\0")]
	[System.Runtime.InteropServices.Guid(LtmfGuids.ConvertCtrlClass)]
	internal class ltmfConvertCtrlClass : IltmfConvertCtrl {
		/// <summary>
		/// Every method and property accessor from here down to GetPreferredMediaSourceHandler is
		/// extern with MethodImplOptions.InternalCall. None has a managed body; the runtime
		/// forwards each call to the COM object behind this instance. The DispId on each member is
		/// the number a late-bound IDispatch caller uses to reach it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(32)]
		public virtual extern int EstimateOutputBitRate();
		/// <summary>
		/// Duration goes in as a plain double and the estimate comes back as a double. No unit
		/// conversion or range check happens in managed code.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(31)]
		public virtual extern double EstimateOutputSize([System.Runtime.InteropServices.In]double Duration);
		/// <summary>
		/// The ConvertDlg value is passed by value as an In parameter. ShowDialog below takes the
		/// same enum type, so both calls refer to a dialog in the same way.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(3)]
		public virtual extern bool HasDialog([System.Runtime.InteropServices.In]ConvertDlg Dialog);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(33)]
		public virtual extern void PauseConvert();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(15)]
		public virtual extern void ResetSource();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(16)]
		public virtual extern void ResetTarget();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(34)]
		public virtual extern void RunConvert();
		/// <summary>
		/// Only filename has special marshaling: it is sent as a BSTR. format, quality, flags and
		/// TimeOut go as plain 32-bit ints with no checks in managed code, so any range rules for
		/// them belong to the COM side.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(46)]
		public virtual extern void SaveStillBitmap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string filename, [System.Runtime.InteropServices.In]int format, [System.Runtime.InteropServices.In]int quality, [System.Runtime.InteropServices.In]int flags, [System.Runtime.InteropServices.In]int TimeOut);
		/// <summary>
		/// The owner window handle crosses as a 32-bit int, not as an IntPtr, and it is passed by
		/// value.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(4)]
		public virtual extern void ShowDialog([System.Runtime.InteropServices.In]ConvertDlg Dialog, [System.Runtime.InteropServices.In]int hWnd);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(5)]
		public virtual extern void StartConvert();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(7)]
		public virtual extern void StopConvert();
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(38)]
		public virtual extern void ToggleFullScreenMode();
		/// <summary>
		/// For each property, the get and set accessors carry the same DispId as the property
		/// itself. IDispatch tells them apart by invoke kind (property get versus property put),
		/// not by number. The setter's value is marked In, so it is only sent to the COM side and
		/// never copied back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public virtual extern StreamFormatType AllowedStreams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(28)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(28)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Interface-typed getters like this one return a COM interface pointer wrapped for managed
		/// code as IltmfProcessors. There is no setter, so the collection object cannot be replaced
		/// through this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(49)]
		public virtual extern IltmfProcessors AudioProcessors {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(49)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// The error comes back as a raw int. Nothing in managed code turns it into an exception.
		/// </summary>
		[System.Runtime.InteropServices.DispId(17)]
		public virtual extern int ConvertError {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(17)]
			get;
		}

		[System.Runtime.InteropServices.DispId(19)]
		public virtual extern double Duration {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(19)]
			get;
		}

		[System.Runtime.InteropServices.DispId(37)]
		public virtual extern bool FullScreenMode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(37)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(37)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(9)]
		public virtual extern int PercentComplete {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(9)]
			get;
		}

		/// <summary>
		/// PercentComplete above has only a getter; this property can also be set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public virtual extern int PercentCompleteScalar {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(30)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(30)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(47)]
		public virtual extern bool Preview {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(47)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(47)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(48)]
		public virtual extern bool PreviewVisible {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(48)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(48)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(22)]
		public virtual extern StreamFormatType RenderedStreams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(22)]
			get;
		}

		[System.Runtime.InteropServices.DispId(51)]
		public virtual extern IltmfProcessors SelectedAudioProcessors {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(51)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(52)]
		public virtual extern IltmfProcessors SelectedVideoProcessors {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(52)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// SelectionEnd and SelectionStart are both read-write doubles under separate DispIds.
		/// Nothing in managed code checks their order or range.
		/// </summary>
		[System.Runtime.InteropServices.DispId(21)]
		public virtual extern double SelectionEnd {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(21)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(21)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(20)]
		public virtual extern double SelectionStart {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(20)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(20)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// UnmanagedType.Struct on an object makes the value cross as a VARIANT in both directions.
		/// The getter and setter can therefore exchange anything a VARIANT can hold, such as a
		/// SAFEARRAY.
		/// </summary>
		[System.Runtime.InteropServices.DispId(12)]
		public virtual extern object SourceArray {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(12)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(12)]
			[param:System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}

		[System.Runtime.InteropServices.DispId(27)]
		public virtual extern int SourceAudioFormat {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(27)]
			get;
		}

		[System.Runtime.InteropServices.DispId(25)]
		public virtual extern string SourceAudioType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(25)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The file name crosses as a BSTR in both directions, with the marshaling declared
		/// separately on the getter's return and on the setter's parameter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public virtual extern string sourcefile {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(1)]
			[param:System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// The value is carried as a 32-bit int both ways, with no pointer-sized type involved.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public virtual extern int SourceHGlobal {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(10)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(10)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// UnmanagedType.IUnknown makes the getter and setter pass a bare IUnknown pointer. Any COM
		/// object can be assigned here without going through IDispatch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public virtual extern object SourceObject {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(14)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(14)]
			[param:System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			set;
		}

		/// <summary>
		/// Like SourceObject, sourcestream is exchanged as a bare IUnknown pointer in both
		/// directions.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public virtual extern object sourcestream {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(29)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(29)]
			[param:System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			set;
		}

		[System.Runtime.InteropServices.DispId(11)]
		public virtual extern SourceObjectType SourceType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(11)]
			get;
		}

		[System.Runtime.InteropServices.DispId(26)]
		public virtual extern int SourceVideoFOURCC {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(26)]
			get;
		}

		[System.Runtime.InteropServices.DispId(24)]
		public virtual extern string SourceVideoType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(24)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// State has only a getter, so managed code can read it but never assign it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public virtual extern ConvertState State {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(8)]
			get;
		}

		[System.Runtime.InteropServices.DispId(2)]
		public virtual extern string TargetFile {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(2)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(2)]
			[param:System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}

		[System.Runtime.InteropServices.DispId(6)]
		public virtual extern TargetFormatType TargetFormat {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(6)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(6)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// The getter returns the formats collection as an interface pointer wrapped as
		/// IltmfTargetFormats; there is no setter.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public virtual extern IltmfTargetFormats TargetFormats {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(18)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(13)]
		public virtual extern TargetObjectType TargetType {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(13)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(13)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(23)]
		public virtual extern StreamFormatType UnrenderedStreams {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(23)]
			get;
		}

		[System.Runtime.InteropServices.DispId(42)]
		public virtual extern int VideoHeight {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(42)]
			get;
		}

		[System.Runtime.InteropServices.DispId(50)]
		public virtual extern IltmfProcessors VideoProcessors {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(50)]
			[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}

		[System.Runtime.InteropServices.DispId(41)]
		public virtual extern int VideoWidth {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(41)]
			get;
		}

		[System.Runtime.InteropServices.DispId(35)]
		public virtual extern int VideoWindowFrame {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(35)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(35)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// The window handle comes back as a 32-bit int, the same width as the hWnd parameter of
		/// ShowDialog.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public virtual extern int VideoWindowHandle {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(45)]
			get;
		}

		[System.Runtime.InteropServices.DispId(40)]
		public virtual extern int VideoWindowHeight {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(40)]
			get;
		}

		[System.Runtime.InteropServices.DispId(43)]
		public virtual extern int VideoWindowLeft {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(43)]
			get;
		}

		[System.Runtime.InteropServices.DispId(36)]
		public virtual extern SizeMode VideoWindowSizeMode {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(36)]
			get;
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(36)]
			[param:System.Runtime.InteropServices.In]
			set;
		}

		[System.Runtime.InteropServices.DispId(44)]
		public virtual extern int VideoWindowTop {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(44)]
			get;
		}

		[System.Runtime.InteropServices.DispId(39)]
		public virtual extern int VideoWindowWidth {
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[System.Runtime.InteropServices.DispId(39)]
			get;
		}

		/// <summary>
		/// The setter and the getter below take the same int MediaSourceHandlerType key. The string
		/// value crosses as a BSTR in both directions.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(53)]
		public virtual extern void SetPreferredMediaSourceHandler([System.Runtime.InteropServices.In]int MediaSourceHandlerType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string Val);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.InteropServices.DispId(54)]
		[return:System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetPreferredMediaSourceHandler([System.Runtime.InteropServices.In]int MediaSourceHandlerType);
		/// <summary>
		/// Holds one IltmfConvertCtrlEvents_SinkHelper per successful add, across all events. It is
		/// null before the first add and again after the last remove or a Dispose.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The connection point for the events interface. It is set by Init and cleared together
		/// with the list, so a null value tells the next add to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Init sets this to the instance viewed as IConnectionPointContainer; no line in this
		/// class clears it.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Init must run under the instance lock and only when m_ConnectionPoint is null; every add
		/// accessor calls it that way. It replaces the sink list with a new empty one, so it must
		/// not run while sinks are still listed, or their cookies would be lost.
		/// </summary>
		private void Init() {
			var connectionPoint = default(System.Runtime.InteropServices.ComTypes.IConnectionPoint);
			// Builds the IID from the LtmfGuids.ConvertCtrlEvents constant. FindConnectionPoint
			// takes it by ref.
			var iidOfRequiredCP = new System.Guid(LtmfGuids.ConvertCtrlEvents);
			// The cast succeeds only if the COM object behind this instance exposes
			// IConnectionPointContainer. Otherwise InvalidCastException leaves the add accessor
			// before any field is assigned.
			this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(object)this;
			// If no connection point matches, the failing HRESULT becomes an exception.
			// m_ConnectionPoint then stays null and the list is not created, so the next add tries
			// Init again.
			this.m_ConnectionPointContainer.FindConnectionPoint(ref iidOfRequiredCP, out connectionPoint);
			this.m_ConnectionPoint = connectionPoint;
			// The list is created only after the connection point is in hand, which keeps the two
			// fields set together.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Cleanup: every sink still in the list is unadvised with its own cookie, and then the
		/// connection point is released. It does nothing when no handler is attached, because
		/// m_ConnectionPoint is null both before the first add and after the last remove.
		/// </summary>
		public void Dispose() {
			// Takes the same lock as the event accessors, so no add or remove can interleave with
			// the unadvise loop.
			System.Threading.Monitor.Enter(this);
			try {
				if (null != this.m_ConnectionPoint) {
					// The count is read once. The loop only reads the list and never changes it,
					// so the count stays valid throughout.
					var count = this.m_aEventSinkHelpers.Count;
					var index = 0;
					if (0 < count) {
						do {
							var eventSinkHelper = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
							// Each sink is unadvised with the cookie Advise returned when it was
							// added. The sinks are not removed one by one; the whole list is
							// dropped below.
							this.m_ConnectionPoint.Unadvise(eventSinkHelper._dwCookie);
							++index;
						} while (index < count);
					}
					// The release runs only after every sink has been unadvised. If any Unadvise
					// throws, the empty catch skips the release and the field clears, and leaves
					// both fields set.
					System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
					// Both fields are dropped, as the last remove drops them.
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			} catch (System.Exception) {
			} finally {
				// Exit runs in finally, so the lock is released whether cleanup finished, threw
				// and was swallowed, or had nothing to do.
				System.Threading.Monitor.Exit(this);
			}
			// Runs outside the lock, after any swallowed exception, so a disposed instance is not
			// finalized later. A second Dispose finds m_ConnectionPoint null and does no COM work.
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The finalizer runs the cleanup of Dispose for an instance that was never disposed.
		/// </summary>
		~ltmfConvertCtrlClass() {
			this.Dispose();
		}

		/// <summary>
		/// Every event below uses this add and remove pattern; only the sink's delegate field
		/// differs. All of them share one sink list and one connection point. A remove therefore
		/// releases the connection point only when no sink from any event is left.
		/// </summary>
		public event IltmfConvertCtrlEvents_ResizeEventHandler Resize {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				// The lock covers Init, Advise and the list add. Two threads adding at once cannot
				// both see a null connection point and run Init twice.
				lock (this) {
					// A null connection point means no sinks exist yet: this is the first add, or
					// it follows the last remove or a Dispose. In that case Init sets up the
					// connection point and a new list.
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					// A new sink is made for every add, even for a delegate that is already
					// attached, so each handler gets its own cookie.
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					// If Advise throws, the exception leaves the lock and the sink is never
					// listed. Any work Init just did stays in place, with an empty list.
					this.m_ConnectionPoint.Advise(sink, out cookie);
					// The cookie is stored on the sink because remove and Dispose need exactly
					// this value to unadvise it.
					sink._dwCookie = cookie;
					// Only _resizeDelegate is set, which ties the sink to Resize. A remove for
					// another event skips it, because that event's field stays null on this sink.
					sink._resizeDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					// A null list means nothing is attached, either because no handler was ever
					// added or because everything was already cleared. The remove then does
					// nothing.
					if (null != this.m_aEventSinkHelpers) {
						// count is the list size before any removal. It decides below whether this
						// sink is the last one across all events.
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Matching uses Delegate.Equals, so any delegate with the same
								// target and method as the one added matches. The first such sink
								// in add order is the one removed.
								if (((null != sink._resizeDelegate) && sink._resizeDelegate.Equals(value))) {
									// Removing at index inside the loop works because the loop
									// breaks right after, so a shifted entry is never read.
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									// If there was more than one sink before removal, others
									// remain and the connection point is kept. Example: with a
									// list of [Resize sink, Click sink], removing the Resize
									// handler gives count 2 and a match at index 0. RemoveAt
									// leaves one sink, 1 < 2 holds, and the loop breaks.
									if (1 < count) {
										break;
									}
									// Reached only when count was 1, so the list is now empty. The
									// connection point is released and both fields are nulled,
									// which makes the next add of any event run Init again.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Click follows the Resize pattern, but the sink carries only _clickDelegate. The null
		/// check in remove therefore skips sinks added through other events.
		/// </summary>
		public event IltmfConvertCtrlEvents_ClickEventHandler Click {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._clickDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Example: a Click handler is removed while a Resize handler
								// remains. count is 2, and the Resize sink at index 0 fails the
								// null check on _clickDelegate. The Click sink at index 1 matches,
								// and the loop breaks with the connection point kept.
								if (((null != sink._clickDelegate) && sink._clickDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adding the same delegate here twice advises two sinks with two cookies. Each remove
		/// drops one of them, first in list order, so the handler stays attached until it has been
		/// removed as many times as it was added.
		/// </summary>
		public event IltmfConvertCtrlEvents_DblClickEventHandler DblClick {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._dblClickDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Only one sink is removed per call, because every match path ends
								// in a break.
								if (((null != sink._dblClickDelegate) && sink._dblClickDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyDown stores its handler in _keyDownDelegate and otherwise runs the shared add path:
		/// Init if needed, Advise, then record the cookie and list the sink.
		/// </summary>
		public event IltmfConvertCtrlEvents_KeyDownEventHandler KeyDown {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._keyDownDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._keyDownDelegate) && sink._keyDownDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									// Example with sinks for Click, KeyDown and Progress in that
									// order: count is 3 and KeyDown matches at index 1. RemoveAt
									// shifts Progress to index 1, and Unadvise uses the KeyDown
									// cookie. Then 1 < 3 breaks before the shifted entry is read.
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyPress stores its handler in _keyPressDelegate; the lock, Init check and cookie
		/// handling match the other events.
		/// </summary>
		public event IltmfConvertCtrlEvents_KeyPressEventHandler KeyPress {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._keyPressDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// Removing a delegate that was never added scans every sink, finds
								// no match, and leaves the list and connection point as they were.
								if (((null != sink._keyPressDelegate) && sink._keyPressDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// KeyUp stores its handler in _keyUpDelegate and shares the sink list with every other
		/// event.
		/// </summary>
		public event IltmfConvertCtrlEvents_KeyUpEventHandler KeyUp {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._keyUpDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._keyUpDelegate) && sink._keyUpDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseDown stores its handler in _mouseDownDelegate.
		/// </summary>
		public event IltmfConvertCtrlEvents_MouseDownEventHandler MouseDown {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._mouseDownDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					// A remove that comes before any add, or after Dispose, finds the list null
					// and returns at once without touching COM.
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._mouseDownDelegate) && sink._mouseDownDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseMove stores its handler in _mouseMoveDelegate. An add after Dispose or after the
		/// last remove finds m_ConnectionPoint null and goes through Init again.
		/// </summary>
		public event IltmfConvertCtrlEvents_MouseMoveEventHandler MouseMove {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._mouseMoveDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._mouseMoveDelegate) && sink._mouseMoveDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// MouseUp stores its handler in _mouseUpDelegate, with the same locking and lazy Init as
		/// the other events.
		/// </summary>
		public event IltmfConvertCtrlEvents_MouseUpEventHandler MouseUp {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._mouseUpDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._mouseUpDelegate) && sink._mouseUpDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Complete stores its handler in _completeDelegate.
		/// </summary>
		public event IltmfConvertCtrlEvents_CompleteEventHandler Complete {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._completeDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._completeDelegate) && sink._completeDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									// The test uses the count taken before RemoveAt, not the
									// list's new size. If one sink was present before the call,
									// count is 1, so the release path runs and the emptied list is
									// dropped.
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// ErrorAbort stores its handler in _errorAbortDelegate.
		/// </summary>
		public event IltmfConvertCtrlEvents_ErrorAbortEventHandler ErrorAbort {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._errorAbortDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								// A sink added for another event has a null _errorAbortDelegate,
								// so the short-circuit skips it without calling Equals.
								if (((null != sink._errorAbortDelegate) && sink._errorAbortDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Progress stores its handler in _progressDelegate. Its handlers share the sink list, the
		/// lock and the connection point with every other event.
		/// </summary>
		public event IltmfConvertCtrlEvents_ProgressEventHandler Progress {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._progressDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._progressDelegate) && sink._progressDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// Started stores its handler in _startedDelegate.
		/// </summary>
		public event IltmfConvertCtrlEvents_StartedEventHandler Started {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._startedDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._startedDelegate) && sink._startedDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									// Unadvise uses the cookie saved on this sink when it was
									// added, so the connection point stops calling exactly that
									// sink and no other.
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}

		/// <summary>
		/// UserAbort stores its handler in _userAbortDelegate, the last delegate field used by
		/// these events.
		/// </summary>
		public event IltmfConvertCtrlEvents_UserAbortEventHandler UserAbort {
			add {
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				var cookie = default(int);
				lock (this) {
					if (null == this.m_ConnectionPoint) {
						this.Init();
					}
					sink = new IltmfConvertCtrlEvents_SinkHelper();
					cookie = 0;
					this.m_ConnectionPoint.Advise(sink, out cookie);
					sink._dwCookie = cookie;
					sink._userAbortDelegate = value;
					this.m_aEventSinkHelpers.Add(sink);
				}
			}
			remove {
				var count = 0;
				var index = 0;
				var sink = default(IltmfConvertCtrlEvents_SinkHelper);
				lock (this) {
					if (null != this.m_aEventSinkHelpers) {
						count = this.m_aEventSinkHelpers.Count;
						index = 0;
						if (0 < count) {
							do {
								sink = (IltmfConvertCtrlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
								if (((null != sink._userAbortDelegate) && sink._userAbortDelegate.Equals(value))) {
									this.m_aEventSinkHelpers.RemoveAt(index);
									this.m_ConnectionPoint.Unadvise(sink._dwCookie);
									if (1 < count) {
										break;
									}
									// The release here happens only when this UserAbort sink was
									// the only one left. Until then, the connection point stays
									// held until a later final remove or Dispose releases it.
									System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
									break;
								}
								++index;
							} while (index < count);
						}
					}
				}
			}
		}
	}
}
