/*
 * Drives the drop-down editors that a property grid would open for device, processor and renderer
 * collections, without a real grid. Grid supplies the property's context and editor service and
 * hands the shown list to a pick callback that sets it. Edit returns the editor's result, which
 * each test checks against the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Leadtools.MediaFoundation;
using Xunit;

namespace MediaFoundation.Tests
{
   public class PropEditorTests
   {
      /// <summary>
      /// What a property grid hands an editor: the context of the property being edited, which
      /// also serves the editor service. The drop-down shown is handed to a pick, which stands in
      /// for the user, and then closed.
      /// </summary>
      private class Grid : ITypeDescriptorContext, IWindowsFormsEditorService
      {
         private readonly Action<Control> _pick;
         public Grid(object instance, string property, Action<Control> pick)
         {
            Instance = instance;
            PropertyDescriptor = TypeDescriptor.GetProperties(instance)[property];
            _pick = pick;
         }
         public object Instance { get; private set; }
         public PropertyDescriptor PropertyDescriptor { get; private set; }
         public IContainer Container { get { return null; } }
         /// <summary>
         /// Only the editor service is offered, and by this object, so the editor's drop-down call
         /// reaches the pick.
         /// </summary>
         public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
         public bool OnComponentChanging() { return true; }
         public void OnComponentChanged() { }
         public void DropDownControl(Control control) { _pick(control); }
         public void CloseDropDown() { }
         /// <summary>
         /// Any dialog an editor asks for is answered with Cancel without being shown.
         /// </summary>
         public DialogResult ShowDialog(Form dialog) { return DialogResult.Cancel; }

         public object Edit()
         {
            UITypeEditor editor = (UITypeEditor)PropertyDescriptor.GetEditor(typeof(UITypeEditor));
            // Each editor tested must open as a drop-down, so a change of edit style fails here
            // before any value is edited.
            Assert.Equal(UITypeEditorEditStyle.DropDown, editor.GetEditStyle(this));
            // The property's current value goes in, and what EditValue returns is the edited
            // value.
            return editor.EditValue(this, this, PropertyDescriptor.GetValue(Instance));
         }
      }

      [Fact]
      public void TheDeviceChosenInTheDropDownBecomesTheSelection()
      {
         CaptureCtrl capture = new CaptureCtrl();
         using (Media.Host(capture))
         {
            List<object> shown = new List<object>();
            Grid grid = new Grid(capture, "VideoDevices", control =>
            {
               ListBox list = (ListBox)control;
               shown.AddRange(list.Items.Cast<object>());
               // Choosing the first device makes it the capture control's selection and makes
               // video capture available.
               list.SelectedIndex = 0;
            });
            grid.Edit();
            Assert.Equal(new[] { "Stand-in video capture device" }, shown.ConvertAll(o => o.ToString()));
            Assert.Equal(0, capture.VideoDevices.Selection);
            Assert.True(capture.VideoDevices[0].Selected);
            Assert.True(capture.IsModeAvailable(CaptureMode.Video));
         }
      }

      [Fact]
      public void TheProcessorCheckListSetsWhichProcessorsAreSelected()
      {
         ConvertCtrl convert = new ConvertCtrl();
         using (Media.Host(convert))
         {
            // Selecting processor 0 first shows that the check list opens with the current
            // selection checked.
            convert.VideoProcessors[0].Selected = true;
            Grid grid = new Grid(convert, "SelectedVideoProcessors", control =>
            {
               CheckedListBox list = (CheckedListBox)control;
               Assert.Equal(new[] { true, false, false }, Enumerable.Range(0, list.Items.Count).Select(list.GetItemChecked).ToArray());
               list.SetItemChecked(0, false);
               // Unchecking 0 and checking 2 should leave only processor 2 in the returned
               // collection and processor 0 deselected.
               list.SetItemChecked(2, true);
            });
            VideoProcessors selected = (VideoProcessors)grid.Edit();

            Assert.Equal(1, selected.Count);
            Assert.Equal(convert.VideoProcessors[2].Name, selected[0].Name);
            Assert.False(convert.VideoProcessors[0].Selected);
         }
      }

      [Fact]
      public void TheReadOnlyListShowsTheItemsByTheirFriendlyNames()
      {
         PlayCtrl play = new PlayCtrl();
         using (Media.Host(play))
         {
            List<string> shown = new List<string>();
            Grid grid = new Grid(play, "AudioRenderers", control =>
            {
               ListBox list = (ListBox)control;
               foreach (object item in list.Items)
                  shown.Add(list.GetItemText(item));
               // Picking an item in this list changes nothing: the same collection comes back with
               // its selection still 0.
               list.SelectedIndex = 1;
            });
            Assert.Same(play.AudioRenderers, grid.Edit());
            // The list shows items by their friendly names through its item text.
            Assert.Equal(new[] { play.AudioRenderers[0].FriendlyName, play.AudioRenderers[1].FriendlyName }, shown);
            Assert.Equal(0, play.AudioRenderers.Selection);
         }
      }
   }
}
