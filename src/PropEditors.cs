using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Lets the user pick an existing file for SourceFile.
   /// </summary>
   internal class PathNamePropEditor : FileNameEditor
   {
   }

   /// <summary>
   /// Lets the user name the file that TargetFile writes, in a save dialog.
   /// </summary>
   internal class OutputPathNamePropEditor : UITypeEditor
   {
      public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
      {
         return UITypeEditorEditStyle.Modal;
      }

      public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
      {
         using ( SaveFileDialog dialog = new SaveFileDialog() )
         {
            dialog.FileName = value as string;
            if ( dialog.ShowDialog() == DialogResult.OK )
               return dialog.FileName;
         }
         return value;
      }
   }

   /// <summary>
   /// A drop-down list of the items of a collection. The list shows them only; choosing one
   /// changes nothing, except in SelectionPropEditor.
   /// </summary>
   internal class EnumPropEditor : UITypeEditor
   {
      public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
      {
         return UITypeEditorEditStyle.DropDown;
      }

      public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
      {
         IWindowsFormsEditorService service = provider == null ? null : ( IWindowsFormsEditorService )provider.GetService( typeof( IWindowsFormsEditorService ) );
         if ( service == null || !( value is IEnumerable ) )
            return value;

         ListBox list = new ListBox();
         foreach ( object item in ( IEnumerable )value )
            list.Items.Add( item );
         list.SelectedIndex = Selection( value );
         list.Click += delegate { service.CloseDropDown(); };
         service.DropDownControl( list );
         Choose( value, list.SelectedIndex );
         return value;
      }

      protected virtual int Selection( object value )
      {
         return -1;
      }

      protected virtual void Choose( object value, int index )
      {
      }
   }

   /// <summary>
   /// A drop-down list of the devices; the one chosen becomes the collection's Selection.
   /// </summary>
   internal class SelectionPropEditor : EnumPropEditor
   {
      protected override int Selection( object value )
      {
         return ( ( Devices )value ).Selection;
      }

      protected override void Choose( object value, int index )
      {
         if ( index > -1 )
            ( ( Devices )value ).Selection = index;
      }
   }

   /// <summary>
   /// A drop-down checked list of the control's processors of the property's kind (the property
   /// name without "Selected"), checked where Selected. Closing it sets each processor's Selected.
   /// </summary>
   internal class MultiSelPropEditor : UITypeEditor
   {
      public override UITypeEditorEditStyle GetEditStyle( ITypeDescriptorContext context )
      {
         return UITypeEditorEditStyle.DropDown;
      }

      public override object EditValue( ITypeDescriptorContext context, IServiceProvider provider, object value )
      {
         IWindowsFormsEditorService service = provider == null ? null : ( IWindowsFormsEditorService )provider.GetService( typeof( IWindowsFormsEditorService ) );
         if ( service == null || context == null || context.Instance == null || context.PropertyDescriptor == null )
            return value;

         string name = context.PropertyDescriptor.Name.Replace( "Selected", "" );
         Processors processors = TypeDescriptor.GetProperties( context.Instance )[name].GetValue( context.Instance ) as Processors;
         if ( processors == null )
            return value;

         CheckedListBox list = new CheckedListBox();
         list.CheckOnClick = true;
         foreach ( Processor processor in processors )
            list.Items.Add( processor, processor.Selected );
         service.DropDownControl( list );

         for ( int i = 0; i < list.Items.Count; i++ )
            ( ( Processor )list.Items[i] ).Selected = list.GetItemChecked( i );
         return context.PropertyDescriptor.GetValue( context.Instance );
      }
   }
}
