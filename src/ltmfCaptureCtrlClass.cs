/*
 * Wraps a native capture control whose properties and methods are declared with only a DispId and
 * have no managed body; the hand-written code here handles event subscriptions. Subscribing to any
 * event runs Init the first time, which gets the events connection point from the object itself.
 * Each subscription then advises a new sink helper that holds only that one delegate, and keeps
 * the helper and its cookie in a shared list. Unsubscribing unadvises the first helper whose field
 * for that event equals the delegate, and releases the connection point when that was the last
 * entry. Dispose, or the finalizer, unadvises everything left, and all of this work locks on the
 * instance.
 */
namespace Leadtools.MediaFoundation {
    using Leadtools;
    using Leadtools.MediaFoundation;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Runtime-callable class for the capture control. Each extern member is forwarded to the
    /// native object by its DispId. All events travel over one connection point that is shared by
    /// every subscription. The string in ComSourceInterfaces names the events interface, and its
    /// trailing null ends the list of names.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid(LtmfGuids.CaptureCtrlClass)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IltmfCaptureCtrlEvents\0")]
    internal class ltmfCaptureCtrlClass : IltmfCaptureCtrl {
        /// <summary>
        /// Sink helpers for every live subscription of all thirteen events together, in the order
        /// they were added, each carrying its own cookie. The field is null before the first add
        /// and again after the last remove or Dispose, which is why remove checks it before use.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the events interface, set only by Init. Add tests this field rather
        /// than the list to decide whether Init must run, and remove and Dispose release it and set
        /// it to null together with the list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set by Init from a cast of this instance. Neither remove nor Dispose clears or releases
        /// it, so after teardown it still holds the last container found.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Negative DispIds such as this one lie in the range OLE reserves for standard members,
        /// while the members specific to this control use positive ids.
        /// </summary>
        [DispId(-520)]
        extern public virtual Appearance Appearance { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Read-only: only a getter is declared, and MarshalAs Interface makes the runtime wrap the
        /// returned native pointer as the declared interface type. The other collection-returning
        /// getters in the class have the same shape.
        /// </summary>
        [DispId(57)]
        extern public virtual IltmfAudioFormats AudioCaptureFormats { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(12)]
        extern public virtual IltmfDevices AudioDevices { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(67)]
        extern public virtual IltmfProcessors AudioProcessors { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(44)]
        extern public virtual IltmfRenderers AudioRenderers { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(41)]
        extern public virtual bool AutoSize { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Counters and timing values such as this one have only a get accessor, so code that
        /// assigns them does not compile.
        /// </summary>
        [DispId(19)]
        extern public virtual int AverageFrameSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// ComAliasName only records the type-library alias in metadata. The value still travels as
        /// a plain 32-bit unsigned integer, and no color conversion happens in this class.
        /// </summary>
        [ComAliasName("stdole.OLE_COLOR")]
        [DispId(-501)]
        extern public virtual uint BackColor { [param: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: ComAliasName("stdole.OLE_COLOR")] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(51)]
        extern public virtual int Balance { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(-504)]
        extern public virtual BorderStyle BorderStyle { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(58)]
        extern public virtual int CaptureStillDelay { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(20)]
        extern public virtual double CaptureTime { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(-514)]
        extern public virtual bool Enabled { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(23)]
        extern public virtual double FrameDelay { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        extern public virtual double FrameRate { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(29)]
        extern public virtual bool FullScreenMode { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Mode and State are read-only ints with no enum attached, so callers compare them against
        /// raw integers.
        /// </summary>
        [DispId(16)]
        extern public virtual int Mode { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The setter takes, and the getter returns, a picture through the stdole IPictureDisp
        /// interface. The same DispId is also used by let_MouseIcon below, so both reach one
        /// dispatch member.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(-522)]
        extern public virtual stdole.IPictureDisp MouseIcon { [param: MarshalAs(UnmanagedType.Interface)] [param: ComAliasName("stdole.IPictureDisp")] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.Interface)] [return: ComAliasName("stdole.IPictureDisp")] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(-521)]
        extern public virtual MousePointer MousePointer { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(52)]
        extern public virtual bool Mute { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(17)]
        extern public virtual int NumDropped { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(18)]
        extern public virtual int NumNotDropped { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        extern public virtual bool Preview { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(21)]
        extern public virtual int PreviewSource { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// ScaleLeft, ScaleTop, ScaleWidth, ScaleHeight and ScaleMode use the consecutive ids 62
        /// through 66 but are declared out of id order. Only the DispId, not the position in the
        /// class, selects the native member.
        /// </summary>
        [DispId(65)]
        extern public virtual float ScaleHeight { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(62)]
        extern public virtual float ScaleLeft { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(66)]
        extern public virtual ScaleMode ScaleMode { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(63)]
        extern public virtual float ScaleTop { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(64)]
        extern public virtual float ScaleWidth { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(69)]
        extern public virtual IltmfProcessors SelectedAudioProcessors { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(70)]
        extern public virtual IltmfProcessors SelectedVideoProcessors { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(45)]
        extern public virtual bool ShowDialogPreview { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(9)]
        extern public virtual int State { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// MarshalAs BStr makes the string travel as a BSTR in both directions, and a null string
        /// crosses as a null BSTR.
        /// </summary>
        [DispId(8)]
        extern public virtual string TargetFile { [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Enum-typed properties such as this one marshal as their underlying integer. This class
        /// does no checking, so a value outside the defined members crosses unchanged.
        /// </summary>
        [DispId(38)]
        extern public virtual TargetFormatType TargetFormat { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(47)]
        extern public virtual IltmfTargetFormats TargetFormats { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(39)]
        extern public virtual TargetObjectType TargetType { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(7)]
        extern public virtual double TimeLimit { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// This is the highest positive id in the class. Across all properties and methods the
        /// positive DispIds run from 1 to 72, each used once, and the only id used twice is -522.
        /// </summary>
        [DispId(72)]
        extern public virtual IltmfTVTuner TVTuner { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        extern public virtual bool UseFrameRate { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(6)]
        extern public virtual bool UseTimeLimit { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(59)]
        extern public virtual IltmfVideoFormats VideoCaptureFormats { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(46)]
        extern public virtual IltmfCaptureSizes VideoCaptureSizes { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(56)]
        extern public virtual IltmfCaptureSubTypes VideoCaptureSubTypes { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(13)]
        extern public virtual IltmfDevices VideoDevices { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The video size and video window position and size values are read-only floats;
        /// VideoWindowSizeMode below is the only VideoWindow member with a setter.
        /// </summary>
        [DispId(35)]
        extern public virtual float VideoHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(71)]
        extern public virtual IltmfCaptureInputs VideoInputs { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(68)]
        extern public virtual IltmfProcessors VideoProcessors { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(34)]
        extern public virtual float VideoWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(48)]
        extern public virtual int VideoWindowHandle { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(32)]
        extern public virtual float VideoWindowHeight { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(36)]
        extern public virtual float VideoWindowLeft { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(28)]
        extern public virtual SizeMode VideoWindowSizeMode { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(37)]
        extern public virtual float VideoWindowTop { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(31)]
        extern public virtual float VideoWindowWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(50)]
        extern public virtual int Volume { [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The ComAliasName attributes name the type-library type, while the managed type declared
        /// for the value is int.
        /// </summary>
        [ComAliasName("ltmfLib.LONG_PTR")]
        [DispId(-515)]
        extern public virtual int Window { [return: ComAliasName("ltmfLib.LONG_PTR")] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Must run under the instance lock and only while m_ConnectionPoint is null, because it
        /// replaces the helper list with an empty one. Each add accessor calls it only in that
        /// state.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP;
            // This GUID selects which connection point the container returns. By the COM
            // connection-point rules, Advise on that point accepts only sinks that implement the
            // matching events interface.
            Guid riid = new Guid(LtmfGuids.CaptureCtrlEvents);
            // Casting this instance to IConnectionPointContainer performs a QueryInterface on the
            // underlying COM object. If the cast throws InvalidCastException, no field has been
            // assigned yet.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) this;
            // The interop signature returns void, so a failure surfaces as an exception. In that
            // case the container field is already set, but m_ConnectionPoint and the list keep
            // their previous null values.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // The list is created last, so both fields become non-null only after every earlier
            // step succeeded.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Tears down every subscription of every event at once, in list order, under the instance
        /// lock. A call made before any subscription, or after the last remove, finds
        /// m_ConnectionPoint null and only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            bool lockTaken = false;
            try
            {
                // Monitor.Enter sets lockTaken only once the lock is held, so the finally block
                // exits only a lock this call owns. The same instance lock serializes Dispose with
                // every add and remove accessor.
                Monitor.Enter(this, ref lockTaken);
                // The inner try swallows any exception from Unadvise or ReleaseComObject. After
                // such an exception the remaining helpers are not unadvised in this call and both
                // fields keep their values, but the lock is still released and finalization still
                // suppressed.
                try
                {
                    // The list needs no separate null check, because Init, remove and this method
                    // set or clear it together with the connection point.
                    if (this.m_ConnectionPoint != null)
                    {
                        // The do-while with the 0 < count guard visits indexes 0 through count -
                        // 1. With three helpers it unadvises the cookies at 0, 1 and 2; with none
                        // it goes straight to the release. The helpers stay in the list until the
                        // list is dropped below.
                        int count = this.m_aEventSinkHelpers.Count;
                        int num2 = 0;
                        if (0 < count)
                        {
                            do
                            {
                                IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[num2];
                                // Each cookie came from the Advise call in the matching add
                                // accessor and identifies only that helper's connection.
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                num2++;
                            }
                            while (num2 < count);
                        }
                        // Both fields are dropped, so a second Dispose does nothing and a later add
                        // runs Init again.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
            // Runs after the lock is released, even when the inner teardown threw and was
            // swallowed, so the finalizer does not call Dispose again for this instance.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs the cleanup of Dispose for an instance that was never disposed.
        /// </summary>
        ~ltmfCaptureCtrlClass()
        {
            // On the finalizer thread this takes the same instance lock, so it waits if another
            // thread still holds it.
            Dispose();
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        extern public virtual int CaptureDIB();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        extern public virtual void CaptureFrame();
        /// <summary>
        /// 0x19 is 25. The hexadecimal ids in this block are ordinary positive DispIds that fill
        /// the gaps between the decimal ones; for example, 0x18 (24) and 0x1a (26) belong to
        /// IsModeAvailable and GetStillPicture.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        [DispId(0x19)]
        extern public virtual stdole.IPictureDisp CapturePicture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x36)]
        extern public virtual void EnterEdit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x3d)]
        extern public virtual int EstimateOutputBitRate();
        /// <summary>
        /// Duration is passed one-way with [In], so nothing flows back through it and the estimate
        /// comes only from the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        extern public virtual double EstimateOutputSize([In] double Duration);
        /// <summary>
        /// TimeOut is passed one-way as a 32-bit int, and this class adds no handling around its
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        extern public virtual int GetStillDIB([In] int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        [DispId(0x1a)]
        extern public virtual stdole.IPictureDisp GetStillPicture([In] int TimeOut);
        /// <summary>
        /// Dialog is an enum passed as its underlying integer value. HasDialog and ShowDialog take
        /// the same CaptureDlg type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        extern public virtual bool HasDialog([In] CaptureDlg Dialog);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        extern public virtual bool IsModeAvailable([In] int Mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x37)]
        extern public virtual void LeaveEdit();
        /// <summary>
        /// let_MouseIcon shares DispId -522 with the MouseIcon property, so a call here and an
        /// assignment to the property both address the same dispatch member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-522)]
        extern public virtual void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2a)]
        extern public virtual void PauseCapture();
        /// <summary>
        /// ReadyCapture, StartCapture and IsModeAvailable each take a mode as a plain int rather
        /// than an enum, so any integer reaches the native member unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        extern public virtual void ReadyCapture([In] int lMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        extern public virtual void ResetTarget();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x2b)]
        extern public virtual void RunCapture();
        /// <summary>
        /// All five arguments are passed one-way: the file name as a BSTR, and format, quality,
        /// flags and TimeOut as 32-bit ints, none of them checked or changed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x35)]
        extern public virtual void SaveStillBitmap([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] int format, [In] int quality, [In] int flags, [In] int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x31)]
        extern public virtual void SaveStillDIB([In, MarshalAs(UnmanagedType.BStr)] string filename, [In] int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        extern public virtual void ShowDialog([In] CaptureDlg Dialog, [In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        extern public virtual void StartCapture([In] int Mode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        extern public virtual void StopCapture();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        extern public virtual void ToggleFullScreenMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x21)]
        extern public virtual void TogglePreview();

        /// <summary>
        /// Subscribing creates a separate sink per delegate rather than combining delegates. Adding
        /// the same handler twice advises two sinks, and removing it once takes out only the first
        /// of them.
        /// </summary>
        public event IltmfCaptureCtrlEvents_ClickEventHandler Click
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // The first subscription of any event, or the first one after the last removal
                    // or Dispose, runs Init here under the lock.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new helper is created for each subscription, and only its click field is
                    // filled. The fields for the other twelve events stay null, which is how
                    // remove tells which event a helper belongs to.
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    // If Advise throws, the helper is never added to the list, and the finally
                    // block releases the lock, leaving the connection point and any existing list
                    // as they were.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    // The cookie is kept on the helper because Unadvise needs it later, in remove
                    // and in Dispose.
                    helper._dwCookie = pdwCookie;
                    helper._clickDelegate = value;
                    // Helpers are appended at the end, so list order is subscription order across
                    // all events.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // Does nothing when nothing is subscribed (the list is null) or when no helper
                    // holds an equal delegate.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is taken before RemoveAt, and the loop breaks right after a
                        // removal, so shrinking the list never shifts an index that is still to be
                        // visited.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate Equals compares target and method, so a new delegate built
                            // from the same method and object matches a helper added earlier. The
                            // null test skips helpers that belong to other events.
                            if ((helper._clickDelegate != null) && helper._clickDelegate.Equals(value))
                            {
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the entry is already gone, the exception
                                // propagates, and the finally block still releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                // count is the size before removal, so this is true exactly when
                                // the removed helper was the only one. Example: with [Click A,
                                // Complete B], removing A sees count 2 and keeps the connection
                                // point; removing B afterwards sees count 1 and releases it.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, searching from index 0.
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription scheme as Click, keyed on _completeDelegate. Complete and Click
        /// handlers share one connection point and one list, but never match each other in remove,
        /// because each helper has only its own event's field set.
        /// </summary>
        public event IltmfCaptureCtrlEvents_CompleteEventHandler Complete
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Each Advise gives a fresh cookie for this helper alone, so unsubscribing one
                    // Complete handler leaves the other sinks on the same point connected.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._completeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._completeDelegate != null) && helper._completeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                // A count of 1 means the list held only this helper, so dropping
                                // the list here cannot discard subscriptions of any other event.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the Click pattern, storing into _dblClickDelegate. A subscription here is
        /// separate from a Click subscription even when the same method backs both, since remove
        /// inspects only this field.
        /// </summary>
        public event IltmfCaptureCtrlEvents_DblClickEventHandler DblClick
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // With subscriptions of other events already present, the connection point is
                    // non-null, so Init is skipped and the existing list is appended to.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._dblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._dblClickDelegate != null) && helper._dblClickDelegate.Equals(value))
                            {
                                // Removing the entry at index shifts later entries down by one,
                                // which does no harm because the loop ends at the break below.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same subscription scheme as Click, with the delegate kept in _errorAbortDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_ErrorAbortEventHandler ErrorAbort
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // The helper is created before Advise, so a failed Advise leaves only an
                    // unreferenced helper behind, and the list is untouched.
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._errorAbortDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Example: with the list [Click A, ErrorAbort E, ErrorAbort E], removing E
                        // sees count 3 and matches at index 1. It removes that entry and unadvises
                        // its cookie, leaving [Click A, ErrorAbort E] and the connection point in
                        // place.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._errorAbortDelegate != null) && helper._errorAbortDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Click, storing into _keyDownDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    // The delegate is stored only after Advise has returned a cookie, so each
                    // helper added to the list carries both its cookie and its delegate.
                    helper._keyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The null test is needed because helpers of other events leave this
                            // field null, and calling Equals on a null field would throw
                            // NullReferenceException.
                            if ((helper._keyDownDelegate != null) && helper._keyDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Click pattern again, with _keyPressDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._keyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    // A null list means nothing at all is subscribed, for example right after
                    // Dispose. Removing a KeyPress handler then changes nothing and does not run
                    // Init.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._keyPressDelegate != null) && helper._keyPressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as Click, using _keyUpDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._keyUpDelegate = value;
                    // Appending under the lock keeps the list consistent with the connection point
                    // even when several threads subscribe to different events at the same time.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._keyUpDelegate != null) && helper._keyUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved at subscription time; the list
                                // entry was already removed one step earlier.
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Click pattern with _mouseDownDelegate. MouseMove and MouseUp below use the same code and
        /// differ only in the helper field.
        /// </summary>
        public event IltmfCaptureCtrlEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._mouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._mouseDownDelegate != null) && helper._mouseDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                // When this was the only helper, the connection point is released
                                // and both fields are set to null, so a MouseDown subscription
                                // added later starts again with Init.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme, with the field _mouseMoveDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // One helper per subscription also means one advised sink per subscription:
                    // five MouseMove handlers give five sinks and five cookies.
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._mouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._mouseMoveDelegate != null) && helper._mouseMoveDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme, with the field _mouseUpDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._mouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Removing a handler that was never added, or one already removed,
                            // finds no match and leaves the list, the cookies and the connection
                            // point as they were.
                            if ((helper._mouseUpDelegate != null) && helper._mouseUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme, with the field _progressDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_ProgressEventHandler Progress
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    // The cookie starts at 0 only to satisfy definite assignment; Advise
                    // overwrites it through the out parameter before it is stored.
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._progressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._progressDelegate != null) && helper._progressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme, with the field _resizeDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_ResizeEventHandler Resize
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._resizeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Matching stops at the first helper with an equal delegate. If the
                            // same handler was added twice, the one at the lower index, the
                            // earlier subscription, is removed first.
                            if ((helper._resizeDelegate != null) && helper._resizeDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }

        /// <summary>
        /// Last of the thirteen events, with the same scheme and the field _startedDelegate.
        /// </summary>
        public event IltmfCaptureCtrlEvents_StartedEventHandler Started
        {
            add
            {
                IltmfCaptureCtrlEvents_SinkHelper helper;
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_ConnectionPoint == null)
                    {
                        // As in every add accessor, Init may run here for the first subscription
                        // of any event, not only of Started.
                        this.Init();
                    }
                    helper = new IltmfCaptureCtrlEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper._dwCookie = pdwCookie;
                    helper._startedDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
            remove
            {
                bool lockTaken = false;
                try
                {
                    Monitor.Enter(this, ref lockTaken);
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        while (index < count)
                        {
                            IltmfCaptureCtrlEvents_SinkHelper helper = (IltmfCaptureCtrlEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper._startedDelegate != null) && helper._startedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper._dwCookie);
                                if (count <= 1)
                                {
                                    // The release runs under the lock, so an add on another thread
                                    // cannot Advise on this connection point while it is being
                                    // released. That add waits, then finds the field null and runs
                                    // Init afresh.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                    }
                }
                finally
                {
                    if (lockTaken)
                    {
                        Monitor.Exit(this);
                    }
                }
            }
        }
    }
}
