// Stand-in for the Unity player: the program's entry point. It builds the first scene's objects,
// then runs frames (30 a second of game time) while reading the touch screen's stand-in commands
// from standard input (tap, type, wait, show, key, quit; see README.md). Tests drive the same
// steps in-process through Boot, RunFrames, Wait, Tap, Type, Key, Show, Find and Reset.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public static class Player
    {
        private static string dataFolder, persistentFolder, bundleFolder;

        /// <summary>Views under Resources/ and the localdata sources; Application.dataPath.</summary>
        public static string DataFolder
        {
            get { return dataFolder ?? (DataFolder = Environment.GetEnvironmentVariable("IXDEZO_DATA") ?? Path.Combine(AppContext.BaseDirectory, "data")); }
            set { dataFolder = Path.GetFullPath(value).TrimEnd('/', '\\'); }
        }

        /// <summary>Application.persistentDataPath (PlayerPrefs.json lives there).</summary>
        public static string PersistentFolder
        {
            get { return persistentFolder ?? (PersistentFolder = Environment.GetEnvironmentVariable("IXDEZO_PERSISTENT") ?? Path.Combine(AppContext.BaseDirectory, "persistent")); }
            set { persistentFolder = Path.GetFullPath(value).TrimEnd('/', '\\'); }
        }

        /// <summary>What the asset host http://bundles.example/IxdeZo/&lt;file&gt; serves.</summary>
        public static string BundleFolder
        {
            get { return bundleFolder ?? Environment.GetEnvironmentVariable("IXDEZO_BUNDLES") ?? DataFolder + "!assets"; }
            set { bundleFolder = Path.GetFullPath(value).TrimEnd('/', '\\'); }
        }

        /// <summary>The first scene's MMSDKBrige.AndroidSdkType and IOSSdkType (enum value names); null: the
        /// scene's own (U8, None).</summary>
        public static string AndroidSdk = Environment.GetEnvironmentVariable("IXDEZO_ANDROID_SDK"), IOSSdk = Environment.GetEnvironmentVariable("IXDEZO_IOS_SDK");

        /// <summary>Set by Application.Quit (or the quit command): no more frames run.</summary>
        public static bool QuitRequested { get; internal set; }

        public static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : ".";
                switch (args[i])
                {
                    case "--data": DataFolder = value; break;
                    case "--persistent": PersistentFolder = value; break;
                    case "--bundles": BundleFolder = value; break;
                    case "--android-sdk": AndroidSdk = value; break;
                    case "--ios-sdk": IOSSdk = value; break;
                    default: Console.Error.WriteLine("unknown option " + args[i] + " (use --data, --persistent, --bundles DIR, --android-sdk, --ios-sdk TYPE)"); return;
                }
            }
            Boot();
            RunFrames(1);
            string line;
            while (!QuitRequested && (line = Console.ReadLine()) != null)
            {
                Command(line);
            }
            Shutdown();
        }

        /// <summary>Creates the first scene's objects; component types missing from the build are skipped.</summary>
        public static void Boot()
        {
            GameObject uiRoot = Inactive("UIRoot", "IxdeZo.UI.GameEntry");
            GameObject camera = Inactive("UICamera");
            camera.AddComponent<Camera>();
            GameObject analysis = Inactive("DataAnalysisManager", "DataAnalysisManager");
            // UpdateConfigWindowUI looks its children up in Awake, so the tree is complete before activation.
            GameObject window = Child(uiRoot, "UpdateConfigWindow");
            GameObject bar = Child(window, "curProgress");
            bar.AddComponent<UITexture>();
            Child(bar, "progressDes").AddComponent<UILabel>();
            Child(bar, "UI_denglu");
            Child(window, "progress");
            AddByName(window, "UpdateConfigWindowUI");
            GameObject sdk = Inactive("MMSDKBrige", "MMSDKBrige");
            SetEnum(sdk, "MMSDKBrige", "AndroidSdkType", AndroidSdk);
            SetEnum(sdk, "MMSDKBrige", "IOSSdkType", IOSSdk);
            Scene.ActivateAll(uiRoot, camera, analysis, sdk);
        }

        private static GameObject Inactive(string name, string componentType = null)
        {
            var go = new GameObject(name);
            go.SetActive(false);
            if (componentType != null)
            {
                AddByName(go, componentType);
            }
            return go;
        }

        /// <summary>An enum field of the object's component, set by value name as the scene has it; null keeps the default.</summary>
        private static void SetEnum(GameObject go, string componentType, string field, string value)
        {
            if (value != null)
            {
                Component component = go.GetComponent(Views.FindType(componentType));
                System.Reflection.FieldInfo info = component.GetType().GetField(field);
                info.SetValue(component, Enum.Parse(info.FieldType, value, true));
            }
        }

        private static GameObject Child(GameObject parent, string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent.transform, false);
            return go;
        }

        private static void AddByName(GameObject go, string typeName)
        {
            System.Type type = Views.FindType(typeName);
            if (type == null)
            {
                Console.Error.WriteLine("player: " + typeName + " is not in the build; " + go.name + " goes without it");
                return;
            }
            go.AddComponent(type);
        }

        public static void RunFrames(int n)
        {
            for (int i = 0; i < n && !QuitRequested; i++)
            {
                Scene.Frame();
            }
        }

        /// <summary>Runs frames for that much game time (30 frames a second).</summary>
        public static void Wait(float seconds)
        {
            RunFrames((int)Math.Ceiling(seconds * 30f - 0.001f));
        }

        /// <summary>The object at a slash-separated path from a scene root, active or not; null if none.</summary>
        public static GameObject Find(string path)
        {
            string[] parts = path.Trim().Trim('/').Split(new[] { '/' }, 2);
            foreach (GameObject root in Scene.Roots.Where(r => r.name == parts[0]).OrderByDescending(r => r.activeSelf))
            {
                Transform t = parts.Length == 1 ? root.transform : root.transform.Find(parts[1]);
                if (t != null)
                {
                    return t.gameObject;
                }
            }
            return null;
        }

        private static GameObject Usable(string verb, string path)
        {
            GameObject go = Find(path);
            if (go == null || !go.activeInHierarchy)
            {
                Console.WriteLine(verb + ": " + path + (go == null ? " not found" : " is not active"));
                return null;
            }
            return go;
        }

        /// <summary>A click: the OnClick message (UIEventListener.onClick, UIButton.onClick, scripts),
        /// and for the next frame a mouse-down whose raycast hits the object's collider.</summary>
        public static bool Tap(string path)
        {
            GameObject go = Usable("tap", path);
            if (go == null)
            {
                return false;
            }
            Input.nextTap = true;
            Input.nextHit = go.GetComponent<Collider>();
            Input.mousePosition = go.transform.position;
            go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
            return true;
        }

        /// <summary>Types text into the object's UIInput and submits it, as the phone keyboard's Done key does.</summary>
        public static bool Type(string path, string text)
        {
            GameObject go = Usable("type", path);
            UIInput input = go == null ? null : go.GetComponent<UIInput>();
            if (input == null)
            {
                if (go != null)
                {
                    Console.WriteLine("type: " + path + " has no UIInput");
                }
                return false;
            }
            input.value = text;
            input.Submit();
            return true;
        }

        /// <summary>The key (a KeyCode name, e.g. "Escape") is down during the next frame.</summary>
        public static bool Key(string keyName)
        {
            if (!Enum.TryParse(keyName.Trim(), true, out KeyCode key))
            {
                Console.WriteLine("key: unknown key " + keyName);
                return false;
            }
            Input.nextKeys.Add(key);
            return true;
        }

        /// <summary>The active objects under path (every root if empty) as an indented tree with
        /// label texts, [sprite names], &lt;input values&gt; and fill amounts.</summary>
        public static string Show(string path = null)
        {
            var sb = new StringBuilder();
            if (string.IsNullOrWhiteSpace(path))
            {
                foreach (GameObject root in Scene.Roots)
                {
                    Print(root, 0, sb);
                }
            }
            else
            {
                GameObject go = Find(path);
                if (go == null)
                {
                    sb.AppendLine("show: " + path + " not found");
                }
                else
                {
                    Print(go, 0, sb);
                }
            }
            return sb.ToString();
        }

        private static void Print(GameObject go, int depth, StringBuilder sb)
        {
            if (!go.activeInHierarchy)
            {
                return;
            }
            sb.Append(' ', depth * 2).Append(go.name);
            UILabel label = go.GetComponent<UILabel>();
            UISprite sprite = go.GetComponent<UISprite>();
            UIInput input = go.GetComponent<UIInput>();
            UIBasicSprite fill = go.GetComponent<UIBasicSprite>();
            if (label != null)
            {
                sb.Append(" \"").Append(label.text).Append('"');
            }
            if (sprite != null)
            {
                sb.Append(" [").Append(sprite.spriteName).Append(']');
            }
            if (input != null)
            {
                sb.Append(" <").Append(input.value).Append('>');
            }
            if (fill != null && fill.fillAmountSet)
            {
                sb.Append(" fill=").Append(fill.fillAmount.ToString("0.###", CultureInfo.InvariantCulture));
            }
            sb.AppendLine();
            foreach (Transform child in go.transform.children.ToArray())
            {
                Print(child.gameObject, depth + 1, sb);
            }
        }

        /// <summary>One command line as read from standard input, then one frame.</summary>
        private static void Command(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string rest = words.Length > 1 ? words[1].Trim() : "";
            switch (words[0])
            {
                case "":
                    break;
                case "tap":
                    Tap(rest);
                    break;
                case "type":
                    string[] pathAndText = rest.Split(new[] { ' ' }, 2);
                    Type(pathAndText[0], pathAndText.Length > 1 ? pathAndText[1] : "");
                    break;
                case "wait":
                    if (float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
                    {
                        Wait(seconds);
                    }
                    else
                    {
                        Console.WriteLine("wait: SECONDS expected");
                    }
                    break;
                case "show":
                    Console.Write(Show(rest));
                    break;
                case "key":
                    Key(rest);
                    break;
                case "quit":
                    QuitRequested = true;
                    return;
                default:
                    Console.WriteLine("unknown command " + words[0] + " (tap, type, wait, show, key, quit)");
                    break;
            }
            RunFrames(1);
        }

        /// <summary>What the player does on exit: OnApplicationQuit to active scripts, PlayerPrefs written.</summary>
        private static void Shutdown()
        {
            foreach (MonoBehaviour mb in Scene.behaviours.ToArray().Where(b => b.gameObject.activeInHierarchy))
            {
                Scene.Call(mb, "OnApplicationQuit");
            }
            PlayerPrefs.Save();
        }

        /// <summary>Destroys every object and forgets time, input, loaded views, Localization and the
        /// PlayerPrefs cache (reloaded from PersistentFolder on next use), so a test starts clean.</summary>
        public static void Reset()
        {
            Scene.Clear();
            Resources.Clear();
            Time.Reset();
            Input.Reset();
            PlayerPrefs.Forget();
            Localization.Forget();
            QuitRequested = false;
        }
    }
}
