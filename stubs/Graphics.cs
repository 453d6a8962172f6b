// Stand-in for the SmartView HMI runtime's API (namespaces Graphics.*): the screen's document, its window
// and its graphic objects, with the runtime's side that the example and the tests hand to the screen script.
// No renderer: the window's actions are written to the runtime's output, standard output.

using System;
using System.Collections.Generic;
using Graphics.Objects.ScriptObjects;

namespace Graphics
{
    public interface IGDocumentWrapper
    {
        IGWindow getWindow();

        object getScriptGraphicObjectByName(string name);
    }

    public interface IGWindow
    {
        double Width { get; set; }

        double Height { get; set; }

        double Left { get; set; }

        double Top { get; set; }

        string Title { get; set; }

        void Maximize();

        void Minimize();

        void Restore();

        void Close();

        void Print(string title);
    }

    /// <summary>
    /// The runtime's side: a document that holds a window and gives one graphic object for each name asked.
    /// </summary>
    public class GDocumentWrapper : IGDocumentWrapper
    {
        private readonly GWindow m_Window = new GWindow();
        private readonly Dictionary<string, ScriptGraphicObject> m_Objects = new Dictionary<string, ScriptGraphicObject>();

        public IDictionary<string, ScriptGraphicObject> Objects
        {
            get { return m_Objects; }
        }

        public IGWindow getWindow()
        {
            return m_Window;
        }

        public object getScriptGraphicObjectByName(string name)
        {
            ScriptGraphicObject graphicObject;
            if (!m_Objects.TryGetValue(name, out graphicObject))
            {
                graphicObject = new ScriptGraphicObject();
                m_Objects.Add(name, graphicObject);
            }
            return graphicObject;
        }
    }

    public class GWindow : IGWindow
    {
        public double Width { get; set; }

        public double Height { get; set; }

        public double Left { get; set; }

        public double Top { get; set; }

        public string Title { get; set; }

        public void Maximize()
        {
            Console.WriteLine("Window: Maximize");
        }

        public void Minimize()
        {
            Console.WriteLine("Window: Minimize");
        }

        public void Restore()
        {
            Console.WriteLine("Window: Restore");
        }

        public void Close()
        {
            Console.WriteLine("Window: Close");
        }

        public void Print(string title)
        {
            Console.WriteLine("Window: Print " + title);
        }
    }
}

namespace Graphics.Objects.ScriptObjects
{
    public interface IGroupbox : IDisposable
    {
    }

    public interface IRectangle : IDisposable
    {
    }

    public interface ILabel : IDisposable
    {
    }

    public interface IMatrixGrid : IDisposable
    {
    }

    public interface ITextBox : IDisposable
    {
    }

    public interface IButton : IDisposable
    {
    }

    public interface IBitmap : IDisposable
    {
    }

    public interface IMultitagViewer : IDisposable
    {
    }

    public interface IProgressBar01 : IDisposable
    {
    }

    public interface ISlider : IDisposable
    {
    }

    /// <summary>
    /// The runtime's side: a graphic object of any kind, which records that it was disposed.
    /// </summary>
    public class ScriptGraphicObject : IGroupbox, IRectangle, ILabel, IMatrixGrid, ITextBox, IButton, IBitmap,
        IMultitagViewer, IProgressBar01, ISlider, Kernel.Controls.INetControl1, Kernel.Controls.INetControl4,
        Kernel.Logic.ILogicalUnit
    {
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
