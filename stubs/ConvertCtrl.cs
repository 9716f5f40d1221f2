// Stand-in for the native convert control (see README). It converts nothing: a conversion carries
// the samples of a PCM WAVE source (within the selection) into a PCM WAVE target, a part on each
// timer tick, and raises the events the native control raises. Settings it has no use for keep
// the value last set; what needs a window handle or a native dialog fails with E_NOTIMPL.
using System;
using System.Runtime.InteropServices;
using Leadtools.MediaFoundation;

namespace StandIn
{
   [Guid("0020000C-2F3C-48A9-A19C-CD7B75212E41")]
   internal class StandInConvertCtrl : SourceControl<IltmfConvertCtrlEvents>, IltmfConvertCtrl
   {
      private ConvertState _state = ConvertState.NotReady;
      private int _convertError;
      private int _percent;
      private WaveWriter _writer;
      private int _start;
      private int _end;
      private int _position;

      public StandInConvertCtrl()
      {
         PercentCompleteScalar = 100;
      }


      public ConvertState State { get { return _state; } }
      public int ConvertError { get { return _convertError; } }

      /// <summary>
      /// The part of the job done, on the scale PercentCompleteScalar sets (100 at first).
      /// </summary>
      public int PercentComplete { get { return _percent; } }
      public int PercentCompleteScalar { get; set; }

      /// <summary>
      /// The job is checked here and started; the target is created on the first tick, so a
      /// target that cannot be written is an error of the running job.
      /// </summary>
      public void StartConvert()
      {
         if (_state != ConvertState.NotReady || Source == null || !HasTarget)
            throw Wave.Error(ErrorCode.VFW_E_WRONG_STATE);

         _start = Source.Bytes(SelectionStart);
         _end = Math.Max(_start, Source.Bytes(SelectionEnd));
         _position = _start;
         _percent = 0;
         _convertError = 0;
         _state = ConvertState.Running;
         Timer.Start();
         Raise(e => e.Started());
      }

      public void PauseConvert()
      {
         if (_state == ConvertState.Running)
            _state = ConvertState.Paused;
      }

      public void RunConvert()
      {
         if (_state == ConvertState.Paused)
            _state = ConvertState.Running;
      }

      /// <summary>
      /// Ends the job early; the target keeps what was written, with a header that says so.
      /// </summary>
      public void StopConvert()
      {
         if (_state == ConvertState.NotReady)
            return;
         Finish();
         Raise(e => e.UserAbort());
      }

      protected override void Tick()
      {
         if (_state != ConvertState.Running)
            return;
         try
         {
            if (_writer == null)
               _writer = new WaveWriter(Wave.Create(TargetFile), Source.Channels, Source.SamplesPerSecond, Source.BitsPerSample);

            int part = Math.Max(Source.BlockAlign, (_end - _start) / 10 / Source.BlockAlign * Source.BlockAlign);
            int count = Math.Min(part, _end - _position);
            _writer.Write(Source.Data, _position, count);
            _position += count;
            _percent = _end == _start ? PercentCompleteScalar : (int)((long)(_position - _start) * PercentCompleteScalar / (_end - _start));
            Raise(e => e.Progress(_percent));

            if (_position >= _end)
            {
               Finish();
               Raise(e => e.Complete());
            }
         }
         catch (Exception error)
         {
            _convertError = error is COMException ? ((COMException)error).ErrorCode : (int)ErrorCode.E_FAIL;
            _writer = null;
            Finish();
            Raise(e => e.ErrorAbort((ErrorCode)_convertError));
         }
      }

      private void Finish()
      {
         Timer.Stop();
         _state = ConvertState.NotReady;
         if (_writer != null)
            _writer.Close();
         _writer = null;
      }

      public bool HasDialog(ConvertDlg Dialog) { return false; }

      public void ShowDialog(ConvertDlg Dialog, int hWnd) { throw Wave.Error(ErrorCode.E_NOTIMPL); }

      public bool Preview { get; set; }
      public bool PreviewVisible { get; set; }
      public int VideoWindowFrame { get; set; }

      /// <summary>
      /// A WAVE source has no video, so there is no video window and no still frame.
      /// </summary>
      public int VideoWidth { get { return 0; } }
      public int VideoHeight { get { return 0; } }
      public int VideoWindowWidth { get { return 0; } }
      public int VideoWindowHeight { get { return 0; } }
      public int VideoWindowLeft { get { return 0; } }
      public int VideoWindowTop { get { return 0; } }

      public void SaveStillBitmap(string filename, int format, int quality, int flags, int TimeOut)
      {
         throw Wave.Error(ErrorCode.VFW_E_NOT_CONNECTED);
      }
   }
}
