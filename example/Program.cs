// The start of the screen ScrAdvancedObjects: does the SmartView runtime's part with the stand-in document
// of stubs/, fires the user's actions in their order, prints the screen's display values, then closes it.
// Actions: TAG=VALUE writes the tag; a handler's name (Button2_MouseUp) fires it; an item handler's name
// followed by :N fires it for item N.

using System;
using System.Linq;
using System.Reflection;
using Graphics;
using Kernel.Logic;
using Kernel.Tag;
using SmartView.CustomLogic;

namespace SmartView.Example
{
    public static class Program
    {
        #region Main

        /// <summary>
        /// Keeps the order: document bound, Startup, OnOpen, the actions in argument order, the
        /// display values, then OnClose before Dispose.
        /// </summary>
        public static void Main(string[] args)
        {
            var screen = new ScrAdvancedObjects();
            IDocumentLogic logic = screen;
            var document = new GDocumentWrapper();
            logic.Document = document;
            screen.Startup(null);
            screen.OnOpen(null);

            // Actions run in the order given, so a tag written by TAG=VALUE is already set when a
            // later handler or display function reads it.
            foreach (string action in args)
                RunAction(screen, document, action);

            // Display functions are picked by shape: a Func____ name and a single ITagProperty[]
            // parameter. Item functions with three parameters are skipped.
            foreach (MethodInfo function in typeof(ScrAdvancedObjects).GetMethods())
            {
                ParameterInfo[] parameters = function.GetParameters();
                if (!function.Name.StartsWith("Func____") || parameters.Length != 1 || parameters[0].ParameterType != typeof(ITagProperty[]))
                    continue;
                // Substring(8) drops the 8-character Func____ prefix, so Func____abc pairs with
                // GetTagsabc. Without that method GetMethod returns null and Invoke throws.
                var tags = (ITagProperty[])typeof(ScrAdvancedObjects).GetMethod("GetTags" + function.Name.Substring(8)).Invoke(screen, null);
                object value = function.Invoke(screen, new object[] { tags });
                Console.WriteLine("{0} = {1}   ({2})", string.Join(", ", tags.Select(tag => tag.Name)), value, function.Name);
            }

            screen.OnClose(null);
            logic.Dispose();
        }

        #endregion

        #region Actions

        private static void RunAction(ScrAdvancedObjects screen, GDocumentWrapper document, string action)
        {
            // equals > 0 needs a tag name before '='. Text starting with '=' or holding none is
            // treated as a handler name.
            int equals = action.IndexOf('=');
            if (equals > 0)
            {
                // The value is stored as a string, and ScriptVar converts it on reading, e.g. "3"
                // reads as int 3 and "true" as bool true.
                ViewerTagManager.GetTagProperty(action.Substring(0, equals), true).ValueScript = (ScriptVar)action.Substring(equals + 1);
                return;
            }
            string[] parts = action.Split(':');
            // GetMethod sees only public methods; for an unknown name it returns null, the
            // parameters stay empty and only the message is printed.
            MethodInfo handler = typeof(ScrAdvancedObjects).GetMethod(parts[0]);
            ParameterInfo[] parameters = handler == null ? new ParameterInfo[0] : handler.GetParameters();
            int index;
            // A plain handler gets the graphic object named before the first underscore, e.g.
            // Button2 for Button2_MouseUp. An item handler named NAME:N gets null, N, null, and a
            // non-number N only prints the message.
            if (parts.Length == 1 && parameters.Length == 1 && parameters[0].ParameterType == typeof(ILogicalUnit))
                handler.Invoke(screen, new[] { document.getScriptGraphicObjectByName(parts[0].Split('_')[0]) });
            else if (parts.Length == 2 && parameters.Length == 3 && parameters[2].ParameterType == typeof(ILogicalUnit) && int.TryParse(parts[1], out index))
                handler.Invoke(screen, new object[] { null, index, null });
            else
                Console.WriteLine("ScrAdvancedObjects has no action " + action);
        }

        #endregion
    }
}
