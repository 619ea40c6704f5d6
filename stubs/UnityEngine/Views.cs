// Stand-in for Unity's prefab assets and Object.Instantiate: a view is a JSON file describing an
// object tree with components and field values (described in README.md); Load builds it as a template
// outside the scene; Clone deep-copies a template or scene object into the scene the way Unity
// copies serialized fields (public or [SerializeField]), remapping references inside the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    internal static class Views
    {
        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
        private static Dictionary<string, Type> byFullName;
        private static Dictionary<string, Type[]> bySimpleName;

        /// <summary>A component type of the game assembly by full name (nested with '+') or unique simple name.</summary>
        internal static Type FindType(string name)
        {
            if (byFullName == null)
            {
                Type[] all = typeof(Views).Assembly.GetTypes().Where(t => typeof(Component).IsAssignableFrom(t) && !t.IsGenericTypeDefinition).ToArray();
                byFullName = all.ToDictionary(t => t.FullName);
                bySimpleName = all.GroupBy(t => t.Name).ToDictionary(g => g.Key, g => g.ToArray());
            }
            if (byFullName.TryGetValue(name, out Type type))
            {
                return type;
            }
            return bySimpleName.TryGetValue(name, out Type[] types) && types.Length == 1 ? types[0] : null;
        }

        internal static GameObject Load(string file)
        {
            using JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file),
                new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
            var refs = new List<Action<GameObject>>();
            GameObject root = Build(doc.RootElement, null, refs, file);
            foreach (Action<GameObject> resolve in refs)
            {
                resolve(root);
            }
            return root;
        }

        private static GameObject Build(JsonElement e, Transform parent, List<Action<GameObject>> refs, string file)
        {
            var go = new GameObject(e.GetProperty("name").GetString(), false);
            go.transform.SetParent(parent, false);
            go.active = !e.TryGetProperty("active", out JsonElement active) || active.GetBoolean();
            if (e.TryGetProperty("position", out JsonElement pos))
            {
                go.transform.localPosition = (Vector3)Convert(pos, typeof(Vector3), refs);
            }
            foreach (JsonElement c in Items(e, "components"))
            {
                string typeName = c.GetProperty("type").GetString();
                Type type = FindType(typeName);
                if (type == null)
                {
                    Debug.LogError(file + ": no component type " + typeName + " (skipped)");
                    continue;
                }
                Component comp = type == typeof(Transform) ? go.transform : go.AddComponent(type);
                if (c.TryGetProperty("fields", out JsonElement fields))
                {
                    foreach (JsonProperty f in fields.EnumerateObject())
                    {
                        SetMember(comp, f.Name, f.Value, refs, file);
                    }
                }
            }
            foreach (JsonElement child in Items(e, "children"))
            {
                Build(child, go.transform, refs, file);
            }
            return go;
        }

        private static IEnumerable<JsonElement> Items(JsonElement e, string name)
        {
            return e.TryGetProperty(name, out JsonElement list) ? list.EnumerateArray() : Enumerable.Empty<JsonElement>();
        }

        private static void SetMember(object target, string name, JsonElement value, List<Action<GameObject>> refs, string file)
        {
            FieldInfo field = null;
            for (Type t = target.GetType(); field == null && t != null; t = t.BaseType)
            {
                field = t.GetField(name, Declared);
                field = field != null && IsSerialized(field) ? field : null;
            }
            PropertyInfo prop = target.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public);
            if (field != null)
            {
                Assign(value, field.FieldType, v => field.SetValue(target, v), refs);
            }
            else if (prop != null && prop.CanWrite)
            {
                Assign(value, prop.PropertyType, v => prop.SetValue(target, v), refs);
                if (target is Component c)
                {
                    (c.viewProperties ??= new HashSet<string>()).Add(name);
                }
            }
            else
            {
                Debug.LogError(file + ": " + target.GetType().Name + " has no field " + name);
            }
        }

        // A { "ref": path } value is set once the whole tree exists; anything else at once.
        private static void Assign(JsonElement value, Type type, Action<object> set, List<Action<GameObject>> refs)
        {
            if (value.ValueKind == JsonValueKind.Object && value.TryGetProperty("ref", out JsonElement path))
            {
                string component = value.TryGetProperty("component", out JsonElement c) ? c.GetString() : null;
                refs.Add(root => set(Resolve(root, path.GetString(), component, type)));
            }
            else
            {
                set(Convert(value, type, refs));
            }
        }

        private static object Resolve(GameObject root, string path, string component, Type wanted)
        {
            Transform t = path == "" ? root.transform : root.transform.Find(path);
            Type type = component != null ? FindType(component) : wanted;
            if (t == null || type == null)
            {
                Debug.LogError("view " + root.name + ": no " + (component ?? "object") + " at " + path);
                return null;
            }
            return type.IsAssignableFrom(typeof(GameObject)) ? t.gameObject : (object)t.gameObject.GetComponent(type);
        }

        private static object Convert(JsonElement v, Type type, List<Action<GameObject>> refs)
        {
            if (v.ValueKind == JsonValueKind.Null)
            {
                return null;
            }
            if (type == typeof(string))
            {
                return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            }
            if (type == typeof(bool))
            {
                return v.GetBoolean();
            }
            if (type.IsEnum)
            {
                return v.ValueKind == JsonValueKind.String ? Enum.Parse(type, v.GetString(), true) : Enum.ToObject(type, v.GetInt64());
            }
            if (type.IsPrimitive)
            {
                return System.Convert.ChangeType(v.GetDouble(), type, CultureInfo.InvariantCulture);
            }
            if (type == typeof(Vector3))
            {
                float[] n = v.EnumerateArray().Select(x => x.GetSingle()).Concat(new[] { 0f, 0f, 0f }).ToArray();
                return new Vector3(n[0], n[1], n[2]);
            }
            if (v.ValueKind == JsonValueKind.Array)
            {
                Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                JsonElement[] items = v.EnumerateArray().ToArray();
                IList list = type.IsArray ? Array.CreateInstance(element, items.Length) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < items.Length; i++)
                {
                    int index = i;
                    if (!type.IsArray)
                    {
                        list.Add(element.IsValueType ? Activator.CreateInstance(element) : null);
                    }
                    Assign(items[i], element, x => list[index] = x, refs);
                }
                return list;
            }
            // A JSON object fills a plain serializable class or struct field by field.
            object obj = New(type);
            foreach (JsonProperty p in v.EnumerateObject())
            {
                SetMember(obj, p.Name, p.Value, refs, "view");
            }
            return obj;
        }

        private static object New(Type type)
        {
            return type.IsValueType || type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type, true) : RuntimeHelpers.GetUninitializedObject(type);
        }

        private static bool IsSerialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsNotSerialized
                && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && IsSerializable(f.FieldType, true);
        }

        // Unity's rule: plain values, engine objects, [Serializable] classes, and arrays/lists of those.
        private static bool IsSerializable(Type t, bool collectionAllowed)
        {
            bool isList = t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
            if (t.IsArray || isList)
            {
                return collectionAllowed && (isList || t.GetArrayRank() == 1) && IsSerializable(isList ? t.GetGenericArguments()[0] : t.GetElementType(), false);
            }
            // Any value type counts as serializable here, unlike Unity, which skips custom structs
            // that lack [Serializable].
            return t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
                || (t.IsClass && t.IsSerializable && !typeof(Delegate).IsAssignableFrom(t) && !t.IsGenericType);
        }

        /// <summary>Object.Instantiate: copies the tree into the scene, then wakes it if active.</summary>
        internal static Object Clone(Object original)
        {
            if ((object)original == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (source == null)
            {
                Object asset = original.CloneAsset();
                asset.name = original.name + "(Clone)";
                return asset;
            }
            var map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, map);
            copy.name = source.name + "(Clone)";
            foreach (KeyValuePair<Object, Object> pair in map.ToArray())
            {
                if (pair.Key is Component from && !(from is Transform))
                {
                    var to = (Component)pair.Value;
                    CopyFields(from, to, map, 0);
                    foreach (PropertyInfo p in (from.viewProperties ?? new HashSet<string>()).Select(from.GetType().GetProperty))
                    {
                        p.SetValue(to, CopyValue(p.GetValue(from), map, 0));
                    }
                    to.viewProperties = from.viewProperties;
                }
            }
            foreach (GameObject go in copy.GetComponentsInChildren<Transform>(true).Select(t => t.gameObject))
            {
                go.inScene = true;
                Scene.objects.Add(go);
                Scene.behaviours.AddRange(go.components.OfType<MonoBehaviour>());
            }
            if (copy.activeInHierarchy)
            {
                Scene.Propagate(copy, true);
            }
            return map[original];
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            var go = new GameObject(source.name, false) { tag = source.tag, active = source.activeSelf };
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localRotation = source.transform.localRotation;
            go.transform.localScale = source.transform.localScale;
            map[source] = go;
            map[source.transform] = go.transform;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
            {
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                n.go = go;
                go.components.Add(n);
                map[c] = n;
            }
            foreach (Transform child in source.transform.children)
            {
                Transform copy = CopyTree(child.gameObject, map).transform;
                copy.parentT = go.transform;
                go.transform.children.Add(copy);
            }
            return go;
        }

        private static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
        {
            for (Type t = from.GetType(); t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Declared).Where(IsSerialized))
                {
                    f.SetValue(to, CopyValue(f.GetValue(from), map, depth));
                }
            }
        }

        private static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
        {
            // A null list, array or serializable-class field stays null in the copy here, unlike
            // Unity, whose serializer gives the clone an empty collection or a new instance.
            if (v == null || v is string || v.GetType().IsValueType)
            {
                return v;
            }
            if (v is Object o)
            {
                return map.TryGetValue(o, out Object mapped) ? mapped : o;
            }
            if (v is IList list)
            {
                IList copy = v is Array a ? Array.CreateInstance(a.GetType().GetElementType(), a.Length) : (IList)Activator.CreateInstance(v.GetType());
                for (int i = 0; i < list.Count; i++)
                {
                    object item = CopyValue(list[i], map, depth);
                    if (v is Array)
                    {
                        copy[i] = item;
                    }
                    else
                    {
                        copy.Add(item);
                    }
                }
                return copy;
            }
            if (depth >= 10)
            {
                return null;
            }
            object instance = New(v.GetType());
            CopyFields(v, instance, map, depth + 1);
            return instance;
        }
    }
}
