// Stand-in for the SmartView HMI runtime's API (namespaces Kernel.*): the runtime can't be had here,
// so this holds only what the screen script, the example and the tests call, doing that work in memory.

using System;
using System.Collections.Generic;
using System.Globalization;
using Graphics;

namespace Kernel.Logic
{
    /// <summary>
    /// What the runtime holds a screen script by.
    /// </summary>
    public interface IDocumentLogic : IDisposable
    {
        IGDocumentWrapper Document { set; }
    }

    /// <summary>
    /// The object that raised an event: the sender of the script's handlers.
    /// </summary>
    public interface ILogicalUnit
    {
    }

    public delegate void ScreenTagChangingHandler(string screenTag);

    public delegate void ScreenTagChangedHandler(string screenTag);
}

namespace Kernel.Controls
{
    public interface INetControl1 : IDisposable
    {
    }

    public interface INetControl4 : IDisposable
    {
    }
}

namespace Kernel.AppClient
{
    public static class RunServiceClientHelper
    {
        /// <summary>
        /// Runs the runtime's service client with that argument; the stand-in names it on the runtime's output.
        /// </summary>
        public static void RunServiceClient(string name)
        {
            Console.WriteLine("RunServiceClient: " + name);
        }
    }
}

namespace Kernel.Tag
{
    /// <summary>
    /// A tag's value: null where the tag was never written, which reads as false and 0.
    /// </summary>
    public class ScriptVar
    {
        private readonly object m_Value;

        internal ScriptVar(object value)
        {
            m_Value = value;
        }

        public static explicit operator ScriptVar(bool value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator ScriptVar(int value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator ScriptVar(string value)
        {
            return new ScriptVar(value);
        }

        public static explicit operator bool(ScriptVar var)
        {
            return Convert.ToBoolean(var.m_Value ?? false, CultureInfo.InvariantCulture);
        }

        public static explicit operator int(ScriptVar var)
        {
            return Convert.ToInt32(var.m_Value ?? 0, CultureInfo.InvariantCulture);
        }

        public static ScriptVar operator -(ScriptVar a, ScriptVar b)
        {
            return new ScriptVar((int)a - (int)b);
        }

        public override string ToString()
        {
            return Convert.ToString(m_Value, CultureInfo.InvariantCulture);
        }
    }

    public interface ITagProperty
    {
        string Name { get; }

        ScriptVar ValueScript { get; set; }
    }

    /// <summary>
    /// The runtime's tag table: one tag for each name, made when it is first asked for
    /// (the stand-in does not use the flag that the script passes).
    /// </summary>
    public static class ViewerTagManager
    {
        private static readonly Dictionary<string, ITagProperty> m_Tags = new Dictionary<string, ITagProperty>();

        public static ITagProperty GetTagProperty(string name, bool script)
        {
            ITagProperty tag;
            if (!m_Tags.TryGetValue(name, out tag))
            {
                tag = new TagProperty(name);
                m_Tags.Add(name, tag);
            }
            return tag;
        }

        private class TagProperty : ITagProperty
        {
            public TagProperty(string name)
            {
                Name = name;
                ValueScript = new ScriptVar(null);
            }

            public string Name { get; private set; }

            public ScriptVar ValueScript { get; set; }
        }
    }

    public class ScriptTagWrapper
    {
        public string _Name { get; set; }
    }

    public static class ScreenTagItem
    {
        /// <summary>
        /// The current value of the tag of that name.
        /// </summary>
        public static object NormalizeRuntimeCall(string name)
        {
            return ViewerTagManager.GetTagProperty(name, true).ValueScript;
        }
    }
}
