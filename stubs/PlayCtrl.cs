// Stand-in for the native play control (see README). It renders nothing: playing a PCM WAVE
// source moves the position with time and the rate on the timer's ticks, and raises the events
// the native control raises. The tags come from the source's LIST/INFO chunk. Settings it has no
// use for keep the value last set; what needs video frames, a window handle, an OLE picture or a
// native dialog fails.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;

namespace StandIn
{
   [Guid("00200014-2F3C-48A9-A19C-CD7B75212E41")]
   internal class StandInPlayCtrl : SourceControl<IltmfPlayCtrlEvents>, IltmfPlayCtrl
   {
      private readonly Stopwatch _clock = new Stopwatch();
      private PlayState _state = PlayState.NotReady;
      private double _position;
      private double _rate = 1;
      private int _plays;

      public StandInPlayCtrl()
      {
         PlayCount = 1;
      }

      public int State { get { return (int)_state; } }
      public bool AutoStart { get; set; }
      public bool AutoRewind { get; set; }
      public int PlayCount { get; set; }

      private void SetState(PlayState state)
      {
         PlayState last = _state;
         _state = state;
         if (last != state)
            Raise(e => e.StateChanged(last, state));
      }

      protected override void Open(Wave wave, SourceObjectType type)
      {
         base.Open(wave, type);
         _position = 0;
         SetState(PlayState.Stopped);
         if (AutoStart)
            Run();
      }

      public override void ResetSource()
      {
         Timer.Stop();
         base.ResetSource();
         _position = 0;
         SetState(PlayState.NotReady);
      }

      public void Run()
      {
         if (_state == PlayState.NotReady)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);
         if (_state == PlayState.Running)
            return;
         if (_position >= Duration)
            Seek(0);
         _clock.Restart();
         Timer.Start();
         SetState(PlayState.Running);
      }

      public void Pause()
      {
         if (_state == PlayState.NotReady)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);
         Timer.Stop();
         SetState(PlayState.Paused);
      }

      public void Stop()
      {
         if (_state == PlayState.NotReady)
            return;
         Timer.Stop();
         _plays = 0;
         SetState(PlayState.Stopped);
      }

      /// <summary>
      /// The position moves by the time since the last tick times the rate. At the end the source
      /// is played again while PlayCount asks for more; then play stops, back at the start where
      /// AutoRewind is set.
      /// </summary>
      protected override void Tick()
      {
         if (_state != PlayState.Running)
            return;
         double elapsed = _clock.Elapsed.TotalSeconds;
         _clock.Restart();
         Seek(_position + elapsed * _rate);
         if (_position < Duration)
            return;
         if (++_plays < PlayCount)
         {
            Seek(0);
            return;
         }
         Stop();
         if (AutoRewind)
            Seek(0);
      }

      private void Seek(double position)
      {
         _position = Math.Max(0, Math.Min(position, Duration));
         Raise(e => e.TrackingPositionChanged(Tracking(_position)));
      }

      /// <summary>
      /// Tracking positions are whole milliseconds.
      /// </summary>
      private static int Tracking(double seconds)
      {
         return (int)Math.Round(seconds * 1000);
      }

      public double CurrentPosition
      {
         get { return _position; }
         set { Seek(value); }
      }

      public int CurrentTrackingPosition
      {
         get { return Tracking(_position); }
         set { Seek(value / 1000.0); }
      }

      public void SeekStart() { Seek(0); }
      public void SeekEnd() { Seek(Duration); }
      public void SeekSelectionStart() { Seek(SelectionStart); }
      public void SeekSelectionEnd() { Seek(SelectionEnd); }
      public void MarkSelectionStart() { SelectionStart = _position; }
      public void MarkSelectionEnd() { SelectionEnd = _position; }

      public int TrackingSelectionStart { get { return Tracking(SelectionStart); } }
      public int TrackingSelectionEnd { get { return Tracking(SelectionEnd); } }

      protected override void SelectionChanged()
      {
         Raise(e => e.TrackingSelectionChanged(TrackingSelectionStart, TrackingSelectionEnd));
      }

      /// <summary>
      /// A file or stream source seeks forward and backward; stepping frames needs video frames.
      /// </summary>
      public int CheckSeekingCapabilities(int mask)
      {
         return Source == null ? 0 : mask & (int)(PlaySeeking.Forward | PlaySeeking.Backward);
      }

      public bool IsRateSupported(double Rate) { return Rate > 0; }

      public double Rate
      {
         get { return _rate; }
         set
         {
            if (!IsRateSupported(value))
               throw Wave.Error(ErrorCode.E_INVALIDARG);
            _rate = value;
         }
      }


      public string title { get { return Tag("INAM"); } }
      public string Author { get { return Tag("IART"); } }
      public string Copyright { get { return Tag("ICOP"); } }
      public string Description { get { return Tag("ICMT"); } }
      public string Rating { get { return Tag("IRTD"); } }

      private string Tag(string id)
      {
         return Source == null ? string.Empty : Source.Tag(id);
      }

      /// <summary>
      /// A WAVE source has no video: no frames to step or take, no video window.
      /// </summary>
      public int CurrentFramePosition
      {
         get { throw Wave.Error(ErrorCode.VFW_E_FRAME_STEP_UNSUPPORTED); }
         set { throw Wave.Error(ErrorCode.VFW_E_FRAME_STEP_UNSUPPORTED); }
      }

      public int FrameDuration { get { throw Wave.Error(ErrorCode.VFW_E_FRAME_STEP_UNSUPPORTED); } }
      public void NextFrame() { throw Wave.Error(ErrorCode.VFW_E_FRAME_STEP_UNSUPPORTED); }
      public void PreviousFrame() { throw Wave.Error(ErrorCode.VFW_E_FRAME_STEP_UNSUPPORTED); }
      public int GetStillDIB(int TimeOut) { throw Wave.Error(ErrorCode.VFW_E_NOT_CONNECTED); }
      public stdole.IPictureDisp GetStillPicture(int TimeOut) { throw Wave.Error(ErrorCode.VFW_E_NOT_CONNECTED); }
      public void SaveStillDIB(string filename, int TimeOut) { throw Wave.Error(ErrorCode.VFW_E_NOT_CONNECTED); }
      public void SaveStillBitmap(string filename, int format, int quality, int flags, int TimeOut) { throw Wave.Error(ErrorCode.VFW_E_NOT_CONNECTED); }

      public float VideoWidth { get { return 0; } }
      public float VideoHeight { get { return 0; } }
      public float VideoWindowWidth { get { return 0; } }
      public float VideoWindowHeight { get { return 0; } }
      public float VideoWindowLeft { get { return 0; } }
      public float VideoWindowTop { get { return 0; } }

      public bool HasDialog(PlayDlg Dialog) { return false; }
      public void ShowDialog(PlayDlg Dialog, int hWnd) { throw Wave.Error(ErrorCode.E_NOTIMPL); }
      public object GetSubObject(int ObjType) { throw Wave.Error(ErrorCode.E_NOTIMPL); }
   }
}
