// Stand-in for the SmartView HMI runtime's function library (namespace PHIFunctionLibrary.Libs):
// the runtime's output is standard output, and the dynamic tags are kept in memory.

using System;
using System.Collections.Generic;

namespace PHIFunctionLibrary.Libs
{
    public static class SVGraphics
    {
        /// <summary>
        /// Asks the runtime to open that screen; the stand-in names it on the runtime's output.
        /// </summary>
        public static void OpenGraphic(string name)
        {
            Console.WriteLine("OpenGraphic: " + name);
        }
    }

    public static class SVApplications
    {
        public static void Output(string text)
        {
            Console.WriteLine(text);
        }
    }

    /// <summary>
    /// The dynamic tags by name; the stand-in keeps how many elements each one has.
    /// </summary>
    public static class SVTags
    {
        private static readonly Dictionary<string, int> m_Counts = new Dictionary<string, int>();

        public static int AddDynamicTag(string name, bool firstOption, bool secondOption)
        {
            int count;
            m_Counts.TryGetValue(name, out count);
            m_Counts[name] = count + 1;
            return count + 1;
        }

        /// <summary>
        /// Removes element n, counted from 1; where there is no element n, the elements stay as they are.
        /// </summary>
        public static void RemoveDynamicTag(string name, int n)
        {
            int count;
            m_Counts.TryGetValue(name, out count);
            if (n >= 1 && n <= count)
                m_Counts[name] = count - 1;
        }

        public static void ClearDynamicTag(string name)
        {
            m_Counts.Remove(name);
        }
    }
}
