/*
 * Backs a graphic screen with script logic: the Document setter binds the hosting window and each
 * named control, and the window and controls are then used until Dispose releases them. The window
 * reference is static, so every instance shares it, and the window helpers need Document to have
 * been set first. Methods sharing a suffix work in pairs: a GetTags method builds the tag
 * properties, and the matching Func method reads a value from them or passes a value through.
 * Mouse-up handlers open other graphics, add, remove or clear dynamic tags, or flip boolean tags.
 * Callers subscribe to the screen-tag events through Register methods that keep at most one copy
 * of each handler.
 */
#region Using directives

using System;
using System.Linq;
using System.Windows;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using Graphics.Objects;
using Graphics.Objects.ScriptObjects;
using Graphics;
using Kernel.Logic;
using System.Windows.Forms;
using Kernel;
using Kernel.Controls;
using Kernel.AppClient;

#endregion

namespace SmartView.CustomLogic
{
    /// <summary>
    /// Implements IDocumentLogic. Control references are stored per instance, while the window and
    /// the web flag are static and shared by every instance of this class.
    /// </summary>
    public class ScrAdvancedObjects : IDocumentLogic
    {
        #region Window Properties

        /// <summary>
        /// Static, so assigning Document on any instance replaces the window for all instances, and
        /// Dispose on any instance clears it for all of them.
        /// </summary>
        private static IGWindow m_oWindow;
		private static bool IsRunningWeb;

		/// <summary>
		/// Each control field stays null until Document is assigned, and Dispose skips any field
		/// that is still null.
		/// </summary>
		private IGroupbox m_GroupBox3;
		private IGroupbox m_GroupBox6;
		private IGroupbox m_GroupBox5;
		private IGroupbox m_GroupBox4;
		private IGroupbox m_GroupBox2;
		private IRectangle m_Rectangle1;
		private ILabel m_Label1;
		private IGroupbox m_GroupBox1;
		private IMatrixGrid m_MatrixGrid1;
		private ITextBox m_TextBox2;
		private ITextBox m_TextBox3;
		private ITextBox m_TextBox4;
		private ITextBox m_TextBox5;
		private ILabel m_Label2;
		private ILabel m_Label3;
		private ILabel m_Label4;
		private ILabel m_Label5;
		private IButton m_Button9;
		private IButton m_Button1;
		private IBitmap m_Bitmap1;
		private IMultitagViewer m_MultiTagViewer1;
		private IButton m_Button2;
		private ILabel m_Label11;
		private IButton m_Button3;
		private IButton m_Button4;
		private IButton m_Button8;
		private IButton m_Button5;
		private ILabel m_Label12;
		private ILabel m_Label6;
		private IProgressBar01 m_ProgressBar01;
		private INetControl1 m_NetControl1;
		private ILabel m_Label7;
		private INetControl4 m_NetControl4;
		private ILabel m_Label8;
		private ILabel m_Label9;
		private ISlider m_Slider1;

        public IGDocumentWrapper Document
        {
            // Must run before any window helper or control property is used, because those read
            // the fields filled here.
            set 
            {
                // The window is bound before the control lookups, so a failed cast further down
                // still leaves the window set.
                m_oWindow = value.getWindow();

				// A cast to an interface throws InvalidCastException if an object with this name
				// is of another type, and every later field is then left unassigned; a null lookup
				// result passes the cast and leaves the field null.
				m_GroupBox3 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox3");

				m_GroupBox6 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox6");

				m_GroupBox5 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox5");

				m_GroupBox4 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox4");

				m_GroupBox2 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox2");

				m_Rectangle1 = (IRectangle)value.getScriptGraphicObjectByName("Rectangle1");

				m_Label1 = (ILabel)value.getScriptGraphicObjectByName("Label1");

				m_GroupBox1 = (IGroupbox)value.getScriptGraphicObjectByName("GroupBox1");

				m_MatrixGrid1 = (IMatrixGrid)value.getScriptGraphicObjectByName("MatrixGrid1");

				m_TextBox2 = (ITextBox)value.getScriptGraphicObjectByName("TextBox2");

				m_TextBox3 = (ITextBox)value.getScriptGraphicObjectByName("TextBox3");

				m_TextBox4 = (ITextBox)value.getScriptGraphicObjectByName("TextBox4");

				m_TextBox5 = (ITextBox)value.getScriptGraphicObjectByName("TextBox5");

				m_Label2 = (ILabel)value.getScriptGraphicObjectByName("Label2");

				m_Label3 = (ILabel)value.getScriptGraphicObjectByName("Label3");

				m_Label4 = (ILabel)value.getScriptGraphicObjectByName("Label4");

				m_Label5 = (ILabel)value.getScriptGraphicObjectByName("Label5");

				m_Button9 = (IButton)value.getScriptGraphicObjectByName("Button9");

				m_Button1 = (IButton)value.getScriptGraphicObjectByName("Button1");

				m_Bitmap1 = (IBitmap)value.getScriptGraphicObjectByName("Bitmap1");

				m_MultiTagViewer1 = (IMultitagViewer)value.getScriptGraphicObjectByName("MultiTagViewer1");

				m_Button2 = (IButton)value.getScriptGraphicObjectByName("Button2");

				m_Label11 = (ILabel)value.getScriptGraphicObjectByName("Label11");

				m_Button3 = (IButton)value.getScriptGraphicObjectByName("Button3");

				m_Button4 = (IButton)value.getScriptGraphicObjectByName("Button4");

				m_Button8 = (IButton)value.getScriptGraphicObjectByName("Button8");

				m_Button5 = (IButton)value.getScriptGraphicObjectByName("Button5");

				m_Label12 = (ILabel)value.getScriptGraphicObjectByName("Label12");

				m_Label6 = (ILabel)value.getScriptGraphicObjectByName("Label6");

				m_ProgressBar01 = (IProgressBar01)value.getScriptGraphicObjectByName("ProgressBar01");

				m_NetControl1 = (INetControl1)value.getScriptGraphicObjectByName("NetControl1");

				m_Label7 = (ILabel)value.getScriptGraphicObjectByName("Label7");

				m_NetControl4 = (INetControl4)value.getScriptGraphicObjectByName("NetControl4");

				m_Label8 = (ILabel)value.getScriptGraphicObjectByName("Label8");

				m_Label9 = (ILabel)value.getScriptGraphicObjectByName("Label9");

				m_Slider1 = (ISlider)value.getScriptGraphicObjectByName("Slider1");
            }
        }

        private static IGWindow Window
        {
            get { return m_oWindow; }
        }

        /// <summary>
        /// This and the other window helpers dereference m_oWindow directly, so they throw
        /// NullReferenceException before Document is set or after Dispose.
        /// </summary>
        private static double Width
        {
            get { return m_oWindow.Width; }
            set { m_oWindow.Width = value; }
        }

        private static double Height
        {
            get { return m_oWindow.Height; }
            set { m_oWindow.Height = value; }
        }

        private static double Left
        {
            get { return m_oWindow.Left; }
            set { m_oWindow.Left = value; }
        }

        private static double Top
        {
            get { return m_oWindow.Top; }
            set { m_oWindow.Top = value; }
        }

        private static string Title
        {
            get { return m_oWindow.Title; }
            set { m_oWindow.Title = value; }
        }

        private static void Maximize()
        {
            m_oWindow.Maximize();
        }

        private static void Minimize()
        {
            m_oWindow.Minimize();
        }

        private static void Restore()
        {
            m_oWindow.Restore();
        }

        private static void Close()
        {
            m_oWindow.Close();
        }
		
		/// <summary>
		/// Passes the title straight to the window's own print call.
		/// </summary>
		private static void Print(string title)
        {
            m_oWindow.Print(title);
        }

        #endregion

        #region Graphical Objects Properties

        private IGroupbox GroupBox3
        { 
            get{return m_GroupBox3;}
        }

        private IGroupbox GroupBox6
        { 
            get{return m_GroupBox6;}
        }

        private IGroupbox GroupBox5
        { 
            get{return m_GroupBox5;}
        }

        private IGroupbox GroupBox4
        { 
            get{return m_GroupBox4;}
        }

        private IGroupbox GroupBox2
        { 
            get{return m_GroupBox2;}
        }

        private IRectangle Rectangle1
        { 
            get{return m_Rectangle1;}
        }

        private ILabel Label1
        { 
            get{return m_Label1;}
        }

        private IGroupbox GroupBox1
        { 
            get{return m_GroupBox1;}
        }

        private IMatrixGrid MatrixGrid1
        { 
            get{return m_MatrixGrid1;}
        }

        private ITextBox TextBox2
        { 
            get{return m_TextBox2;}
        }

        private ITextBox TextBox3
        { 
            get{return m_TextBox3;}
        }

        private ITextBox TextBox4
        { 
            get{return m_TextBox4;}
        }

        private ITextBox TextBox5
        { 
            get{return m_TextBox5;}
        }

        private ILabel Label2
        { 
            get{return m_Label2;}
        }

        private ILabel Label3
        { 
            get{return m_Label3;}
        }

        private ILabel Label4
        { 
            get{return m_Label4;}
        }

        private ILabel Label5
        { 
            get{return m_Label5;}
        }

        private IButton Button9
        { 
            get{return m_Button9;}
        }

        private IButton Button1
        { 
            get{return m_Button1;}
        }

        private IBitmap Bitmap1
        { 
            get{return m_Bitmap1;}
        }

        private IMultitagViewer MultiTagViewer1
        { 
            get{return m_MultiTagViewer1;}
        }

        private IButton Button2
        { 
            get{return m_Button2;}
        }

        private ILabel Label11
        { 
            get{return m_Label11;}
        }

        private IButton Button3
        { 
            get{return m_Button3;}
        }

        private IButton Button4
        { 
            get{return m_Button4;}
        }

        private IButton Button8
        { 
            get{return m_Button8;}
        }

        private IButton Button5
        { 
            get{return m_Button5;}
        }

        private ILabel Label12
        { 
            get{return m_Label12;}
        }

        private ILabel Label6
        { 
            get{return m_Label6;}
        }

        private IProgressBar01 ProgressBar01
        { 
            get{return m_ProgressBar01;}
        }

        private INetControl1 NetControl1
        { 
            get{return m_NetControl1;}
        }

        private ILabel Label7
        { 
            get{return m_Label7;}
        }

        private INetControl4 NetControl4
        { 
            get{return m_NetControl4;}
        }

        private ILabel Label8
        { 
            get{return m_Label8;}
        }

        private ILabel Label9
        { 
            get{return m_Label9;}
        }

        private ISlider Slider1
        { 
            get{return m_Slider1;}
        }

        #endregion

        #region ScreenTag Events
        /// <summary>
        /// Method called when a screen tag change occur before the actual change 
        ///  (The value hasn't been updated yet)
        /// </summary>
        public void setScreenTag(string varName, ScriptTagWrapper tag)
        {
        }

        /// <summary>
        /// Method call to get a screen tag variable.
        /// </summary>
        /// <param name="varName">Screen tag name</param>
        /// <returns></returns>
        public ScriptTagWrapper getScreenTag(string varName)
        {
          // Returns null for every name, so getScreenTagValue always reaches its catch block and
          // returns null.
          return null;
        }

        /// <summary>
        /// Rebuilds a dotted screen-tag expression around the short name of its first segment and
        /// evaluates the result. Any failure, including a null tag, ends in a null return instead
        /// of an exception.
        /// </summary>
        public object getScreenTagValue(string screenTagExpr)
        {
            try
            {
                // Starts as a one-element array, so an expression without dots is handled as a
                // single segment with no suffix.
                string[] sbParts = { screenTagExpr };
                // For example, "#Motor.Speed" splits into "#Motor" and "Speed", and "A.B.C" splits
                // into three segments.
                if (screenTagExpr.Contains('.')) sbParts = screenTagExpr.Split('.');
                // The '#' is removed only from the first segment before the lookup. Only the text
                // after the last '/' of the tag's name is kept; a name of "Area/Motor" gives
                // "Motor", and a name with no '/' is kept whole. Last() comes from System.Linq.
                string name = getScreenTag(sbParts[0].Replace("#", ""))._Name.Split('/').Last();
                // Appends each remaining segment back with its dot, so "#Motor.Speed" becomes
                // "Motor.Speed" when the short name is "Motor".
                if (sbParts.Length > 1)
                {
                    for (int i = 1; i < sbParts.Length; i++)
                        name += "." + sbParts[i];
                }
                // The rebuilt string is evaluated by NormalizeRuntimeCall, and whatever that
                // returns becomes the result.
                return ScreenTagItem.NormalizeRuntimeCall(name);
            }
            catch { }
            // Reached only after an exception is swallowed, so callers cannot tell a missing tag
            // apart from any other error.
            return null;
        }
        /// <summary>
        /// ScreenTag is changing Handler event declaration.
        /// </summary>

        public event ScreenTagChangingHandler ScreenTagChanging;
        /// <summary>
        /// Keeps a handler subscribed at most once. If a delegate with the same method and target
        /// is already present, it is removed before the handler is added again.
        /// </summary>
        public void RegisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // When nothing is subscribed there is no duplicate to look for, so the handler is
            // added directly.
            if (ScreenTagChanging == null)
            {
                ScreenTagChanging += handler;
                return;
            }
            // Removes any earlier copy first, so registering the same handler twice still leaves
            // one subscription that is invoked once per change.
            UnregisterOnScreenTagChanging(handler);
            ScreenTagChanging += handler;
        }


        /// <summary>
        /// Removes every delegate in the invocation list whose method and target match the handler,
        /// not only the first match.
        /// </summary>
        public void UnregisterOnScreenTagChanging(ScreenTagChangingHandler handler)
        {
            // GetInvocationList returns an array snapshot, so removing from the event inside the
            // loop does not disturb the iteration.
            if (ScreenTagChanging != null)
                foreach (var del in ScreenTagChanging.GetInvocationList())
                {
                    // handler.Method throws NullReferenceException for a null handler, but only
                    // when at least one subscriber exists.
                    var method = handler.Method;
                    // Targets are compared by reference, so the same method bound to two different
                    // objects counts as two separate handlers; static methods match on a null
                    // target.
                    if (del.Method == method && ReferenceEquals(del.Target, handler.Target))
                        ScreenTagChanging -= (ScreenTagChangingHandler)del;
                }
        }

        /// <summary>
        /// Raises ScreenTagChanging for all subscribers in order, and nothing happens when there
        /// are none.
        /// </summary>
        private void OnScreenTagChanging(string screenTag)
        {
            if (ScreenTagChanging != null)  // is someone listening?
                ScreenTagChanging(screenTag);  // inform all the subscribers
        }
        /// <summary>
        /// ScreenTag has changed Handler event declaration.
        /// </summary>
        public event ScreenTagChangedHandler ScreenTagChanged;
        /// <summary>
        /// Same once-only rule as RegisterOnScreenTagChanging, applied to the changed event.
        /// </summary>
        public void RegisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged == null)
            {
                ScreenTagChanged += handler;
                return;
            }
            UnregisterOnScreenTagChanged(handler);
            ScreenTagChanged += handler;
        }


        /// <summary>
        /// Same matching by method and target reference as UnregisterOnScreenTagChanging, and every
        /// match is removed.
        /// </summary>
        public void UnregisterOnScreenTagChanged(ScreenTagChangedHandler handler)
        {
            if (ScreenTagChanged != null)
                foreach (var del in ScreenTagChanged.GetInvocationList())
                {
                    var method = handler.Method;
                    if (del.Method == method && ReferenceEquals(del.Target, handler.Target))
                        ScreenTagChanged -= (ScreenTagChangedHandler)del;
                }
        }

        /// <summary>
        /// Raises ScreenTagChanged, and does nothing when there are no subscribers.
        /// </summary>
        private void OnScreenTagChanged(string screenTag)
        {
            if (ScreenTagChanged != null)  // is someone listening?
                ScreenTagChanged(screenTag);  // inform all the subscribers
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Method called when the object is disposed
        /// </summary>
        public void Dispose()
        {
            // Each control is disposed only if its lookup produced an object, so Dispose also runs
            // safely when Document was never assigned.
            if(GroupBox3 != null)
				GroupBox3.Dispose();

            if(GroupBox6 != null)
				GroupBox6.Dispose();

            if(GroupBox5 != null)
				GroupBox5.Dispose();

            if(GroupBox4 != null)
				GroupBox4.Dispose();

            if(GroupBox2 != null)
				GroupBox2.Dispose();

            if(Rectangle1 != null)
				Rectangle1.Dispose();

            if(Label1 != null)
				Label1.Dispose();

            if(GroupBox1 != null)
				GroupBox1.Dispose();

            if(MatrixGrid1 != null)
				MatrixGrid1.Dispose();

            if(TextBox2 != null)
				TextBox2.Dispose();

            if(TextBox3 != null)
				TextBox3.Dispose();

            if(TextBox4 != null)
				TextBox4.Dispose();

            if(TextBox5 != null)
				TextBox5.Dispose();

            if(Label2 != null)
				Label2.Dispose();

            if(Label3 != null)
				Label3.Dispose();

            if(Label4 != null)
				Label4.Dispose();

            if(Label5 != null)
				Label5.Dispose();

            if(Button9 != null)
				Button9.Dispose();

            if(Button1 != null)
				Button1.Dispose();

            if(Bitmap1 != null)
				Bitmap1.Dispose();

            if(MultiTagViewer1 != null)
				MultiTagViewer1.Dispose();

            if(Button2 != null)
				Button2.Dispose();

            if(Label11 != null)
				Label11.Dispose();

            if(Button3 != null)
				Button3.Dispose();

            if(Button4 != null)
				Button4.Dispose();

            if(Button8 != null)
				Button8.Dispose();

            if(Button5 != null)
				Button5.Dispose();

            if(Label12 != null)
				Label12.Dispose();

            if(Label6 != null)
				Label6.Dispose();

            if(ProgressBar01 != null)
				ProgressBar01.Dispose();

            if(NetControl1 != null)
				NetControl1.Dispose();

            if(Label7 != null)
				Label7.Dispose();

            if(NetControl4 != null)
				NetControl4.Dispose();

            if(Label8 != null)
				Label8.Dispose();

            if(Label9 != null)
				Label9.Dispose();

            if(Slider1 != null)
				Slider1.Dispose();


            // Cleared last. Because the field is static, this detaches the window for every
            // instance, and the window helpers throw afterwards.
            m_oWindow = null;
        }
        #endregion

        #region Script Functions

        /// <summary>
        /// Empty: opening the screen runs no script here.
        /// </summary>
        public void OnOpen(ILogicalUnit sender)
        {
            

        }

		
		/// <summary>
		/// This pair depends on no tags, so both methods return empty arrays.
		/// </summary>
		public ITagProperty[] GetTags9dfd9862_c18d_497f_b725_2cf3a672641a()
		{
			return new ITagProperty[]
			{
			};
		}

		public ITagProperty[] GetScreenTags9dfd9862_c18d_497f_b725_2cf3a672641a()
		{
			return new ITagProperty[]
			{
			};
		}


		
        public void OnClose(ILogicalUnit sender)
        {
            

        }

		
		/// <summary>
		/// Returns the current value of the first tag. The array must have at least one element, as
		/// GetTagsb1b9e3a0... builds; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public object Func____b1b9e3a0_9a3f_44d5_bcb3_f0f21f801398(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    /// <summary>
	    /// The concatenation yields the path "VT_INT4[10];0". Any exception from GetTagProperty
	    /// propagates, because this method has no try block.
	    /// </summary>
	    public ITagProperty[] GetTagsb1b9e3a0_9a3f_44d5_bcb3_f0f21f801398()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 10 + "];0", true)
			};
		}

        /// <summary>
        /// No screen tags feed this value, so the array is empty.
        /// </summary>
        public ITagProperty[] GetScreenTagsb1b9e3a0_9a3f_44d5_bcb3_f0f21f801398()
		{
			return new ITagProperty[]
			{
			};
		}

		
		/// <summary>
		/// Reads element 0 in the same way; its GetTags method builds "VT_INT4[11];0".
		/// </summary>
		public object Func____538614c7_163b_48e9_8a73_542c64b73a8d(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags538614c7_163b_48e9_8a73_542c64b73a8d()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 11 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags538614c7_163b_48e9_8a73_542c64b73a8d()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____793f6308_a85c_4670_8772_ce1b17b454d5(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags793f6308_a85c_4670_8772_ce1b17b454d5()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 12 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags793f6308_a85c_4670_8772_ce1b17b454d5()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____ba361d8f_7e7b_44ff_a325_e6ce908dea6b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTagsba361d8f_7e7b_44ff_a325_e6ce908dea6b()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 13 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTagsba361d8f_7e7b_44ff_a325_e6ce908dea6b()
		{
			return new ITagProperty[]
			{
			};
		}

		
		/// <summary>
		/// Reads the same "VT_INT4[10];0" path as the b1b9e3a0 pair, so both return the same tag's
		/// value.
		/// </summary>
		public object Func____3a233138_9c4e_495d_a7fc_63a3c6c8f963(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags3a233138_9c4e_495d_a7fc_63a3c6c8f963()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 10 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags3a233138_9c4e_495d_a7fc_63a3c6c8f963()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____df1fed2b_0d67_4d4b_a11e_6fba1967af03(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTagsdf1fed2b_0d67_4d4b_a11e_6fba1967af03()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 11 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTagsdf1fed2b_0d67_4d4b_a11e_6fba1967af03()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____8a3f584f_6922_43dd_ae32_cae1303a94f9(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags8a3f584f_6922_43dd_ae32_cae1303a94f9()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 12 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags8a3f584f_6922_43dd_ae32_cae1303a94f9()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____54250625_cdcd_4a31_b6ae_4941de9f001e(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags54250625_cdcd_4a31_b6ae_4941de9f001e()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 13 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags54250625_cdcd_4a31_b6ae_4941de9f001e()
		{
			return new ITagProperty[]
			{
			};
		}

		
        public void Button9_MouseUp(ILogicalUnit sender)
        {
			SVGraphics.OpenGraphic( "ScrBoilerAlarmsHist");

        }

		
        public void Button1_MouseUp(ILogicalUnit sender)
        {
			SVGraphics.OpenGraphic( "ScrTrendHist");

        }

		
		/// <summary>
		/// Pass-through: val is returned unchanged whatever the tag array or index holds.
		/// </summary>
		public object Func____022972b9_567b_4e8f_bd00_4cac17c92b6e(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    /// <summary>
	    /// Ignores param and returns an empty array, so the matching Func method receives no tags
	    /// and uses only val.
	    /// </summary>
	    public ITagProperty[] GetTags022972b9_567b_4e8f_bd00_4cac17c92b6e(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags022972b9_567b_4e8f_bd00_4cac17c92b6e(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____ba8a65f5_8a7a_4bbe_868e_8dd3c4ab16d0(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsba8a65f5_8a7a_4bbe_868e_8dd3c4ab16d0(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsba8a65f5_8a7a_4bbe_868e_8dd3c4ab16d0(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____082bc414_9385_4cec_8e22_c854636aa256(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags082bc414_9385_4cec_8e22_c854636aa256(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags082bc414_9385_4cec_8e22_c854636aa256(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____7114c05b_f231_4439_8ee2_460f87fb47de(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags7114c05b_f231_4439_8ee2_460f87fb47de(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags7114c05b_f231_4439_8ee2_460f87fb47de(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____ba1ae8c4_7fe5_46c9_ae32_ae47010941df(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsba1ae8c4_7fe5_46c9_ae32_ae47010941df(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsba1ae8c4_7fe5_46c9_ae32_ae47010941df(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____9c1b8302_616a_4dd7_80fa_ca7b0305ddc9(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags9c1b8302_616a_4dd7_80fa_ca7b0305ddc9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags9c1b8302_616a_4dd7_80fa_ca7b0305ddc9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____79bee984_5b17_4d68_9631_8904b8ee9c0e(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags79bee984_5b17_4d68_9631_8904b8ee9c0e(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags79bee984_5b17_4d68_9631_8904b8ee9c0e(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____728e7a2e_0e02_451d_8150_c76dcee15849(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags728e7a2e_0e02_451d_8150_c76dcee15849(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags728e7a2e_0e02_451d_8150_c76dcee15849(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____99867b71_54f3_43ca_bb07_993878fcb686(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags99867b71_54f3_43ca_bb07_993878fcb686(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags99867b71_54f3_43ca_bb07_993878fcb686(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____d413a501_c9ed_4bb7_9d4f_1ce9975362c8(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsd413a501_c9ed_4bb7_9d4f_1ce9975362c8(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsd413a501_c9ed_4bb7_9d4f_1ce9975362c8(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
        /// <summary>
        /// Writes "Output" followed by the index to the application output; for example, index 2
        /// gives "Output2". The by-reference val is never assigned, so the caller's value is kept.
        /// </summary>
        public void Func____c89b7aa6_a4cb_4743_8742_1f46911b7886(ref object val, int index, ILogicalUnit sender)
        {
			SVApplications.Output("Output" + index);

        }

		
		public object Func____cbb1995a_3b29_4eb0_b4a4_df0b5f8020d9(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagscbb1995a_3b29_4eb0_b4a4_df0b5f8020d9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagscbb1995a_3b29_4eb0_b4a4_df0b5f8020d9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____c305d5cd_193c_48e3_b6f1_6f5bd6c2b27f(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsc305d5cd_193c_48e3_b6f1_6f5bd6c2b27f(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsc305d5cd_193c_48e3_b6f1_6f5bd6c2b27f(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____d5883bd1_284a_4b36_b208_7941f34d09a9(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsd5883bd1_284a_4b36_b208_7941f34d09a9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsd5883bd1_284a_4b36_b208_7941f34d09a9(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____adf9f84f_01ed_464a_b6e0_53100661db24(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTagsadf9f84f_01ed_464a_b6e0_53100661db24(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTagsadf9f84f_01ed_464a_b6e0_53100661db24(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____012f137e_e71a_498f_a0bb_4e554832ae89(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags012f137e_e71a_498f_a0bb_4e554832ae89(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags012f137e_e71a_498f_a0bb_4e554832ae89(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____7b1c1cd0_e5c6_47b3_9dd2_f7c49ef3bcb7(ITagProperty[] Dynamic_Tag_Var_For_Script, object val, int index)
		{
			return val;
		}		
		
		
	    public ITagProperty[] GetTags7b1c1cd0_e5c6_47b3_9dd2_f7c49ef3bcb7(object param)
		{
			return new ITagProperty[]
			{
			};
		}

        public ITagProperty[] GetScreenTags7b1c1cd0_e5c6_47b3_9dd2_f7c49ef3bcb7(object param)
		{
			return new ITagProperty[]
			{
			};
		}

		
        /// <summary>
        /// Adds a dynamic tag to the "VT_DIN_DT" set and stores the value returned by AddDynamicTag
        /// in VT_INT4[19]. Button3 later reads that tag to decide what to remove.
        /// </summary>
        public void Button2_MouseUp(ILogicalUnit sender)
        {
			// The return value is cast to ScriptVar so it can be assigned to ValueScript; the
			// result overwrites whatever VT_INT4[19] held before.
			ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true).ValueScript = (ScriptVar)SVTags.AddDynamicTag("VT_DIN_DT", true, true);

        }

		
		/// <summary>
		/// Supplies the tag that Button2 writes, built inside a try block.
		/// </summary>
		public ITagProperty[] GetTagscabb79d5_8434_4636_af28_e7ecc906a3f6()
		{
			// Always one element long; if the lookup throws, element 0 stays null and the array is
			// still returned, so callers must expect a null entry.
			var ret  = new ITagProperty[1];
			try
            {
                // The path string is "VT_INT4[19];0", the same one Button2 and Button3 use.
                ret[0] = ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true);
            }
            catch (Exception)
            {
            }
            			return ret;
		}

        public ITagProperty[] GetScreenTagscabb79d5_8434_4636_af28_e7ecc906a3f6()
		{
			return new ITagProperty[]
			{
			};
		}

		
		/// <summary>
		/// Shows the value of VT_INT4[19] through element 0 of the array built by
		/// GetTagsadc5ed90....
		/// </summary>
		public object Func____adc5ed90_f9d7_4bd0_b301_d3cd3d87fa49(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTagsadc5ed90_f9d7_4bd0_b301_d3cd3d87fa49()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTagsadc5ed90_f9d7_4bd0_b301_d3cd3d87fa49()
		{
			return new ITagProperty[]
			{
			};
		}

		
        /// <summary>
        /// Removes the "VT_DIN_DT" entry chosen by VT_INT4[19], then decrements that tag. The order
        /// matters: the removal uses the value before the decrement.
        /// </summary>
        public void Button3_MouseUp(ILogicalUnit sender)
        {
			// The stored value is cast to int; if it is 3, RemoveDynamicTag receives 3.
			SVTags.RemoveDynamicTag("VT_DIN_DT", (int)ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true).ValueScript);
// Then writes the value minus one, for example 3 becomes 2, so a second press removes entry 2.
// Each press reads the tag property again by path.
ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true).ValueScript = ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true).ValueScript - (ScriptVar)1;

        }

		
		/// <summary>
		/// Same null-tolerant one-element array as GetTagscabb79d5..., for the tag Button3 changes.
		/// </summary>
		public ITagProperty[] GetTags58df70fc_ca2f_4101_8014_e35fd499b847()
		{
			var ret  = new ITagProperty[1];
			try
            {
                ret[0] = ViewerTagManager.GetTagProperty("VT_INT4[" + 19 + "];0", true);
            }
            catch (Exception)
            {
            }
            			return ret;
		}

        public ITagProperty[] GetScreenTags58df70fc_ca2f_4101_8014_e35fd499b847()
		{
			return new ITagProperty[]
			{
			};
		}

		
        /// <summary>
        /// Clears the whole "VT_DIN_DT" set in one call; VT_INT4[19] is not changed here.
        /// </summary>
        public void Button4_MouseUp(ILogicalUnit sender)
        {
			SVTags.ClearDynamicTag("VT_DIN_DT");

        }

		
        /// <summary>
        /// Toggles VT_BOOL[4]: reads its value, casts it to bool, negates it, and writes it back,
        /// so false becomes true and true becomes false. A value that is not a bool makes the cast
        /// throw, and the tag is not written.
        /// </summary>
        public void Button8_MouseUp(ILogicalUnit sender)
        {
			ViewerTagManager.GetTagProperty("VT_BOOL[" + 4 + "];0", true).ValueScript = (ScriptVar)!(bool)ViewerTagManager.GetTagProperty("VT_BOOL[" + 4 + "];0", true).ValueScript;

        }

		
		/// <summary>
		/// One-element array for VT_BOOL[4]; element 0 is null if the lookup throws.
		/// </summary>
		public ITagProperty[] GetTagsd2ab3a1b_99cb_4e4f_aa53_c439d83c4162()
		{
			var ret  = new ITagProperty[1];
			try
            {
                ret[0] = ViewerTagManager.GetTagProperty("VT_BOOL[" + 4 + "];0", true);
            }
            catch (Exception)
            {
            }
            			return ret;
		}

        public ITagProperty[] GetScreenTagsd2ab3a1b_99cb_4e4f_aa53_c439d83c4162()
		{
			return new ITagProperty[]
			{
			};
		}

		
        /// <summary>
        /// Same read-negate-write toggle as Button8_MouseUp, on VT_BOOL[5].
        /// </summary>
        public void Button5_MouseUp(ILogicalUnit sender)
        {
			ViewerTagManager.GetTagProperty("VT_BOOL[" + 5 + "];0", true).ValueScript = (ScriptVar)!(bool)ViewerTagManager.GetTagProperty("VT_BOOL[" + 5 + "];0", true).ValueScript;

        }

		
		/// <summary>
		/// One-element array for VT_BOOL[5], with the same null element if the lookup fails.
		/// </summary>
		public ITagProperty[] GetTags2522840a_65a6_4c41_a5cd_c281b2326cf3()
		{
			var ret  = new ITagProperty[1];
			try
            {
                ret[0] = ViewerTagManager.GetTagProperty("VT_BOOL[" + 5 + "];0", true);
            }
            catch (Exception)
            {
            }
            			return ret;
		}

        public ITagProperty[] GetScreenTags2522840a_65a6_4c41_a5cd_c281b2326cf3()
		{
			return new ITagProperty[]
			{
			};
		}

		
		/// <summary>
		/// Reads VT_INT4[21]; the 1455f6a5 pair reads the same path and so returns the same value.
		/// </summary>
		public object Func____91c59a35_a2b6_4000_b0cd_b219df6b437b(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags91c59a35_a2b6_4000_b0cd_b219df6b437b()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 21 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags91c59a35_a2b6_4000_b0cd_b219df6b437b()
		{
			return new ITagProperty[]
			{
			};
		}

		
		/// <summary>
		/// Returns the value of the string tag "VT_STR[10];0" unchanged, taken from element 0.
		/// </summary>
		public object Func____cba5deec_7e88_47bf_bf1c_39221dc7b128(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTagscba5deec_7e88_47bf_bf1c_39221dc7b128()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_STR[" + 10 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTagscba5deec_7e88_47bf_bf1c_39221dc7b128()
		{
			return new ITagProperty[]
			{
			};
		}

		
		public object Func____1455f6a5_3d0d_4a2c_941d_7fe8ccdf6943(ITagProperty[] Dynamic_Tag_Var_For_Script)
		{
			return Dynamic_Tag_Var_For_Script[0].ValueScript;
		}		
		
		
	    public ITagProperty[] GetTags1455f6a5_3d0d_4a2c_941d_7fe8ccdf6943()
		{
			return new ITagProperty[]
			{
				ViewerTagManager.GetTagProperty("VT_INT4[" + 21 + "];0", true)
			};
		}

        public ITagProperty[] GetScreenTags1455f6a5_3d0d_4a2c_941d_7fe8ccdf6943()
		{
			return new ITagProperty[]
			{
			};
		}

		

		/// <summary>
		/// Forwards the "Startup" name to RunServiceClientHelper and returns no value.
		/// </summary>
		public void Startup(ILogicalUnit sender)
		{
			RunServiceClientHelper.RunServiceClient("Startup");
		}
        #endregion
    }
}
