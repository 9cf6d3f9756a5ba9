// Stand-in for the Android device and Mono.Android: only the members androidguanxi calls.
// Standard output stands for the screen; layouts are inflated from the app's Resources/layout/*.axml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
    }

    public class Activity : Context
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Dictionary<int, View> views = new Dictionary<int, View>();

        // What the launcher calls to start the activity, as Android's performCreate.
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        public void SetContentView(int layoutResID)
        {
            Assembly app = GetType().Assembly;
            string name = Constants(app, "Layout").First(f => (int)f.GetRawConstantValue() == layoutResID).Name;
            Dictionary<string, int> ids = Constants(app, "Id").ToDictionary(f => f.Name, f => (int)f.GetRawConstantValue());
            string path = Path.Combine(Path.GetDirectoryName(app.Location), "Resources", "layout", name + ".axml");
            views.Clear();
            foreach (XElement e in XDocument.Load(path).Descendants())
            {
                string id = (string)e.Attribute(android + "id");
                if (id != null && id.StartsWith("@+id/"))
                    views[ids[id.Substring(5)]] = (View)Activator.CreateInstance(typeof(View).Assembly.GetType("Android.Widget." + e.Name.LocalName, true));
            }
        }

        public T FindViewById<T>(int id) where T : View => views.TryGetValue(id, out View v) ? (T)v : null;

        static IEnumerable<FieldInfo> Constants(Assembly app, string kind) =>
            app.GetTypes().Single(t => t.Name == kind && t.DeclaringType?.Name == "Resource").GetFields().Where(f => f.IsLiteral);
    }

    public class AlertDialog
    {
        public class Builder
        {
            string message, button;

            public Builder(Context context) { }

            public Builder SetMessage(string message) { this.message = message; return this; }

            /// <summary>
            /// The handler is ignored in this stub, unlike Android, which calls it when the button
            /// is tapped.
            /// </summary>
            public Builder SetNegativeButton(string text, EventHandler handler) { button = text; return this; }

            public void Show() => Console.WriteLine($"{message} [{button}]");
        }
    }
}

namespace Android.Content
{
    public class Context { }
}

namespace Android.OS
{
    public class Bundle { }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // Ids are fixed here: nothing to renumber.
        public static void UpdateIdValues() { }
    }
}

namespace Android.Views
{
    public enum GravityFlags { Center = 17 }

    public class View
    {
        public event EventHandler Click;

        public bool PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
            return Click != null;
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength { Short, Long }

    public class LinearLayout : View { }

    public class TextView : View
    {
        public string Text { get; set; } = "";
    }

    public class EditText : TextView { }

    public class Button : TextView { }

    public class Toast
    {
        string text;

        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };

        /// <summary>
        /// Does nothing in this stub, unlike Android, which places the toast on screen by the
        /// gravity and offsets.
        /// </summary>
        public void SetGravity(GravityFlags gravity, int xOffset, int yOffset) { }

        public void Show() => Console.WriteLine(text);
    }
}
