using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Graphics;
using Kernel.Logic;
using Kernel.Tag;
using SmartView.CustomLogic;
using Xunit;

namespace SmartView.Tests
{
    public class ScrAdvancedObjectsTests
    {
        #region Helpers

        /// <summary>
        /// xUnit builds a new class instance for each test, so each test starts with its own screen
        /// and document.
        /// </summary>
        private readonly ScrAdvancedObjects m_Screen = new ScrAdvancedObjects();
        private readonly GDocumentWrapper m_Document = new GDocumentWrapper();

        /// <summary>
        /// No other call happens before the first test's count, so the 36 objects it expects are
        /// the ones the screen asks for when this setter runs.
        /// </summary>
        public ScrAdvancedObjectsTests()
        {
            ((IDocumentLogic)m_Screen).Document = m_Document;
        }

        /// <summary>
        /// Output swaps in a StringWriter for Console.Out and restores the old writer in finally,
        /// so a throwing action still leaves later tests writing to the real console. Callers Trim
        /// the result to drop WriteLine's newline.
        /// </summary>
        private static string Output(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }

        private static ITagProperty Tag(string name)
        {
            return ViewerTagManager.GetTagProperty(name, true);
        }

        private void Press(string handler)
        {
            // The sender is the graphic object named by the text before the first underscore, e.g.
            // Button9_MouseUp gets Button9, the same rule the example program uses.
            typeof(ScrAdvancedObjects).GetMethod(handler).Invoke(m_Screen, new[] { m_Document.getScriptGraphicObjectByName(handler.Split('_')[0]) });
        }

        private static object ScreenWindow()
        {
            // The field is static, so every screen instance shares it, and the next test checks
            // that disposing any instance nulls it.
            return typeof(ScrAdvancedObjects).GetField("m_oWindow", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        #endregion

        #region Jobs

        [Fact]
        public void DocumentBindsWindowAndObjects_DisposeDisposesThemAndDropsWindow()
        {
            Assert.Same(m_Document.getWindow(), ScreenWindow());
            Assert.Equal(36, m_Document.Objects.Count);
            // None of the objects may be disposed yet.
            Assert.DoesNotContain(m_Document.Objects.Values, o => o.IsDisposed);

            ((IDocumentLogic)m_Screen).Dispose();

            Assert.All(m_Document.Objects.Values, o => Assert.True(o.IsDisposed));
            Assert.Null(ScreenWindow());
        }

        [Fact]
        public void Dispose_WithoutDocument_DropsWindowOnly()
        {
            // This screen never had a document, so Dispose can only null the shared window; the
            // objects of m_Document, bound to another screen, stay undisposed.
            new ScrAdvancedObjects().Dispose();

            Assert.Null(ScreenWindow());
            Assert.DoesNotContain(m_Document.Objects.Values, o => o.IsDisposed);
        }

        [Fact]
        public void Startup_RunsServiceClient()
        {
            Assert.Equal("RunServiceClient: Startup", Output(() => m_Screen.Startup(null)).Trim());
        }

        [Fact]
        public void Buttons9And1_OpenTheirScreens()
        {
            Assert.Equal("OpenGraphic: ScrBoilerAlarmsHist", Output(() => Press("Button9_MouseUp")).Trim());
            Assert.Equal("OpenGraphic: ScrTrendHist", Output(() => Press("Button1_MouseUp")).Trim());
        }

        [Fact]
        public void Buttons2To4_AddRemoveAndClearDynamicTags()
        {
            Press("Button4_MouseUp");
            Press("Button2_MouseUp");
            Press("Button2_MouseUp");
            Assert.Equal(2, (int)Tag("VT_INT4[19];0").ValueScript);

            Press("Button3_MouseUp");
            Assert.Equal(1, (int)Tag("VT_INT4[19];0").ValueScript);
            Press("Button2_MouseUp");
            Assert.Equal(2, (int)Tag("VT_INT4[19];0").ValueScript);

            Press("Button4_MouseUp");
            Assert.Equal(2, (int)Tag("VT_INT4[19];0").ValueScript);
            Press("Button2_MouseUp");
            Assert.Equal(1, (int)Tag("VT_INT4[19];0").ValueScript);
        }

        [Fact]
        public void Button3_WithNoElementLeft_RemovesNothingAndStillLowersCount()
        {
            Press("Button4_MouseUp");
            Tag("VT_INT4[19];0").ValueScript = (ScriptVar)0;

            Press("Button3_MouseUp");
            Assert.Equal(-1, (int)Tag("VT_INT4[19];0").ValueScript);
            Press("Button2_MouseUp");
            Assert.Equal(1, (int)Tag("VT_INT4[19];0").ValueScript);
        }

        [Fact]
        public void Buttons8And5_FlipTheirBools()
        {
            Tag("VT_BOOL[5];0").ValueScript = (ScriptVar)true;
            // VT_BOOL[4] may hold a value from an earlier test, so the test reads it rather than
            // assuming false.
            bool before = (bool)Tag("VT_BOOL[4];0").ValueScript;

            Press("Button8_MouseUp");
            Press("Button5_MouseUp");

            Assert.Equal(!before, (bool)Tag("VT_BOOL[4];0").ValueScript);
            Assert.False((bool)Tag("VT_BOOL[5];0").ValueScript);
        }

        [Fact]
        public void DisplayFunctions_ReturnTheirTagsCurrentValue()
        {
            var names = new SortedSet<string>(StringComparer.Ordinal);
            foreach (MethodInfo function in typeof(ScrAdvancedObjects).GetMethods().Where(m => m.Name.StartsWith("Func____") && m.GetParameters().Length == 1))
            {
                var tags = (ITagProperty[])typeof(ScrAdvancedObjects).GetMethod("GetTags" + function.Name.Substring(8)).Invoke(m_Screen, null);
                // Writing the function's own name into its first tag makes each result traceable
                // to one function; ToString goes through ScriptVar's conversion.
                tags[0].ValueScript = (ScriptVar)function.Name;
                Assert.Equal(function.Name, function.Invoke(m_Screen, new object[] { tags }).ToString());
                names.Add(tags[0].Name);
            }

            // The ordinal SortedSet orders and merges the names, so several functions may share
            // one tag; the expected array lists the 7 distinct tags in ordinal order.
            Assert.Equal(new[] { "VT_INT4[10];0", "VT_INT4[11];0", "VT_INT4[12];0", "VT_INT4[13];0", "VT_INT4[19];0", "VT_INT4[21];0", "VT_STR[10];0" }, names);
        }

        [Fact]
        public void ItemFunctions_GiveValBack()
        {
            var functions = typeof(ScrAdvancedObjects).GetMethods()
                .Where(m => m.Name.StartsWith("Func____") && m.GetParameters().Length == 3 && m.ReturnType == typeof(object)).ToList();
            var val = new object();

            Assert.Equal(16, functions.Count);
            // Each of the 16 three-parameter functions gets an empty tag array, val and 4, and
            // must return the very object val.
            Assert.All(functions, function => Assert.Same(val, function.Invoke(m_Screen, new[] { new ITagProperty[0], val, 4 })));
        }

        [Fact]
        public void ItemOutput_WritesOutputAndIndex()
        {
            object val = null;

            // This item function takes val by ref and an item index; with 7 it writes Output7.
            Assert.Equal("Output7", Output(() => m_Screen.Func____c89b7aa6_a4cb_4743_8742_1f46911b7886(ref val, 7, null)).Trim());
        }

        [Fact]
        public void ScreenTags_NoneDeclared_HandlersStandOnceUntilUnregistered()
        {
            // The screen declares no screen tags, so both the plain name and the .Value form read
            // as null.
            Assert.Null(m_Screen.getScreenTagValue("#Level"));
            Assert.Null(m_Screen.getScreenTagValue("#Level.Value"));

            int changing = 0, changed = 0;
            ScreenTagChangingHandler onChanging = tag => changing++;
            ScreenTagChangedHandler onChanged = tag => changed++;
            m_Screen.RegisterOnScreenTagChanging(onChanging);
            // Each handler is registered twice, yet one raise counts once; one unregister then
            // removes it entirely.
            m_Screen.RegisterOnScreenTagChanging(onChanging);
            m_Screen.RegisterOnScreenTagChanged(onChanged);
            m_Screen.RegisterOnScreenTagChanged(onChanged);
            Raise("OnScreenTagChanging");
            Raise("OnScreenTagChanged");
            Assert.Equal(1, changing);
            Assert.Equal(1, changed);

            m_Screen.UnregisterOnScreenTagChanging(onChanging);
            m_Screen.UnregisterOnScreenTagChanged(onChanged);
            Raise("OnScreenTagChanging");
            Raise("OnScreenTagChanged");
            Assert.Equal(1, changing);
            Assert.Equal(1, changed);
        }

        private void Raise(string method)
        {
            // The raise methods are non-public instance methods, called with "#Level" as the
            // screen tag.
            typeof(ScrAdvancedObjects).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Screen, new object[] { "#Level" });
        }

        #endregion
    }
}
