// The stand-in player: plays the Unity host's part for the game's scripts. It builds a scene from typed commands
// (the objects a scene would hold, carrying the project's own script classes, found by name), delivers the child's
// taps, drags and collisions and the UI buttons' clicks, runs frames on the engine stand-in, and prints what the
// game did. Unity and the game's scenes can't be had here; this is no rebuilt engine, only a way to run the scripts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public sealed class Player
{
    static readonly Assembly game = typeof(splash).Assembly;
    static readonly FieldInfo[] statics = game.GetTypes()
        .SelectMany(t => { RuntimeHelpers.RunClassConstructor(t.TypeHandle); return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly); })
        .Where(f => !f.IsLiteral && !f.IsInitOnly && !f.Name.Contains("<")).ToArray();
    static readonly object[] firstStatics = statics.Select(f => f.GetValue(null)).ToArray();
    static readonly Type[] placeheld = { typeof(AudioSource), typeof(Text), typeof(InputField), typeof(Image), typeof(Animation) };

    readonly TextWriter output;
    readonly List<string> happened = new List<string>();

    // A new player is a new install: an empty scene, no PlayerPrefs, the scripts' statics as the game starts them.
    public Player(TextWriter output)
    {
        this.output = output;
        Engine.Reset();
        for (int i = 0; i < statics.Length; i++) statics[i].SetValue(null, firstStatics[i]);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        obdanor.Reset();
        WWW.web = obdanor.Answer;
        Engine.report = happened.Add;
    }

    public static void Main()
    {
        var player = new Player(Console.Out);
        string line;
        while ((line = Console.ReadLine()) != null) player.Run(line);
    }

    public GameObject this[string name] { get { return Engine.Find(name); } }
    public T Script<T>(string name) { return this[name].GetComponent<T>(); }

    // One typed command: it runs, ends with a frame, and what changed is printed.
    public void Run(string line)
    {
        var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0 || words[0].StartsWith("#")) return;
        var before = statics.Select(f => f.GetValue(null)).ToArray();
        happened.Clear();
        try
        {
            switch (words[0] + "/" + words.Length)
            {
                case "down/2": Down(words[1]); break;
                case "over/2": Over(words[1]); break;
                case "up/1": Up(); break;
                case "hit/3": Hit(words[1], words[2]); break;
                case "call/3": Call(words[1], words[2]); break;
                case "focus/1": Focus(); break;
                case "offline/1": Online(false); break;
                case "online/1": Online(true); break;
                case "wait/2": Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                default:
                    if (words[0] == "add" && words.Length >= 3) { Add(words[1], words[2], words.Skip(3).ToArray()); break; }
                    if (words[0] == "type" && words.Length >= 2) { TypeIn(words[1], line.Trim().Substring(4).TrimStart().Substring(words[1].Length).Trim()); break; }
                    throw new ArgumentException("unknown command: " + line.Trim());
            }
        }
        catch (Exception e) when (e is ArgumentException || e is FormatException) { happened.Add(e.Message); }
        for (int i = 0; i < statics.Length; i++)
            if (!Equals(before[i], statics[i].GetValue(null)))
                happened.Add(statics[i].DeclaringType.Name + "." + statics[i].Name + " = " + statics[i].GetValue(null));
        Print();
    }

    // Each change once, in order; a value set many times shows its last value.
    void Print()
    {
        var lines = new List<string>();
        foreach (var h in happened)
        {
            int at = h.IndexOf(" = ");
            int old = at < 0 ? -1 : lines.FindIndex(l => l.StartsWith(h.Substring(0, at + 3)));
            if (old >= 0) lines[old] = h;
            else if (at >= 0 || lines.Count == 0 || lines[lines.Count - 1] != h) lines.Add(h);
        }
        foreach (var l in lines) output.WriteLine(l);
        output.Flush();
    }

    // A scene object NAME carrying the scripts CLASS (comma-separated), with a white Renderer, an Image and a
    // Collider2D. Fields take the values given (CLASS.field=value for one script's field); empty object and component
    // fields are wired to the scene object of the field's name, or to a placeholder of that name (a placeholder
    // GameObject starts hidden). A string field not given starts as "", as in a scene. tag=T tags it, at=X,Y places
    // it, fill=F sets its Image's fill.
    public GameObject Add(string name, string classes, params string[] fields)
    {
        var types = classes.Split(',').Select(c => game.GetType(c)).ToArray();
        if (types.Any(t => t == null || !typeof(MonoBehaviour).IsAssignableFrom(t))) throw new ArgumentException("unknown class: " + classes);
        var given = fields.Select(f => f.Split('=', 2)).ToDictionary(f => f[0], f => f.Length > 1 ? f[1] : "");
        var known = types.SelectMany(t => t.GetFields(BindingFlags.Instance | BindingFlags.Public).SelectMany(f => new[] { f.Name, t.Name + "." + f.Name })).Concat(new[] { "tag", "at", "fill" });
        foreach (var key in given.Keys.Except(known)) throw new ArgumentException("no field " + key + " on " + classes);
        var go = new GameObject(name);
        string tag;
        if (given.TryGetValue("tag", out tag)) go.tag = tag;
        go.AddComponent<Renderer>();
        var image = go.AddComponent<Image>();
        go.AddComponent<Collider2D>();
        if (given.TryGetValue("fill", out tag)) image.fillAmount = float.Parse(tag, CultureInfo.InvariantCulture);
        if (given.TryGetValue("at", out tag))
        {
            var xy = tag.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            go.transform.position = new Vector3(xy[0], xy[1], 0);
        }
        foreach (var type in types)
        {
            var script = go.AddComponent(type);
            foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public).Where(f => f.DeclaringType.Assembly == game))
            {
                string value;
                if (given.TryGetValue(type.Name + "." + f.Name, out value) || given.TryGetValue(f.Name, out value))
                    f.SetValue(script, Value(f.FieldType, f.Name, value));
                else if (f.FieldType.IsArray && f.FieldType != typeof(string[]))
                {
                    var a = Array.CreateInstance(f.FieldType.GetElementType(), Indexed(type, f));
                    for (int i = 0; i < a.Length; i++) a.SetValue(Part(f.FieldType.GetElementType(), f.Name + "[" + i + "]"), i);
                    f.SetValue(script, a);
                }
                else if (f.FieldType == typeof(GameObject) || placeheld.Contains(f.FieldType)) f.SetValue(script, Part(f.FieldType, f.Name));
                else if (f.FieldType == typeof(string) || f.FieldType.GetMethod("op_Implicit", new[] { typeof(string) }) != null) f.SetValue(script, Value(f.FieldType, f.Name, ""));
            }
        }
        Engine.Frame();
        return go;
    }

    static object Value(Type type, string field, string value)
    {
        if (type == typeof(string)) return value;
        if (type == typeof(int)) return int.Parse(value, CultureInfo.InvariantCulture);
        if (type == typeof(float)) return float.Parse(value, CultureInfo.InvariantCulture);
        if (type == typeof(bool)) return bool.Parse(value);
        if (type == typeof(string[])) return value.Split(',');
        if (type == typeof(Text)) { var t = (Text)Part(type, field); t.text = value; return t; }
        if (type == typeof(InputField)) { var t = (InputField)Part(type, field); t.text = value; return t; }
        if (type == typeof(GameObject) || placeheld.Contains(type)) return Part(type, value);
        var convert = type.GetMethod("op_Implicit", new[] { typeof(string) });
        if (convert != null) return convert.Invoke(null, new object[] { value });
        throw new ArgumentException("can't set " + field + " (" + type.Name + ") to " + value);
    }

    // The scene object of that name, or a placeholder for the part the scene would hold.
    static object Part(Type type, string name)
    {
        var go = Engine.Find(name);
        if (go == null)
        {
            go = new GameObject(name);
            if (type == typeof(GameObject)) go.active = false;
        }
        if (type == typeof(GameObject)) return go;
        return (object)go.GetComponent(type) ?? go.AddComponent(type);
    }

    // How many elements of an array field the script indexes (ldfld field, then ldc.i4 N, in its IL).
    static int Indexed(Type type, FieldInfo field)
    {
        int most = -1;
        foreach (var m in type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
            .Concat(type.GetNestedTypes(BindingFlags.NonPublic).SelectMany(n => n.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))))
        {
            var il = m.GetMethodBody()?.GetILAsByteArray();
            for (int i = 0; il != null && i + 5 < il.Length; i++)
            {
                if (il[i] != 0x7B || BitConverter.ToInt32(il, i + 1) != field.MetadataToken) continue;
                int op = il[i + 5];
                if (op >= 0x16 && op <= 0x1E) most = Math.Max(most, op - 0x16);
                else if (op == 0x1F && i + 6 < il.Length) most = Math.Max(most, il[i + 6]);
            }
        }
        return most + 1;
    }

    GameObject Named(string name)
    {
        var go = this[name];
        if (go == null) throw new ArgumentException("no object " + name);
        return go;
    }

    public void Down(string name) { Engine.pointer = Named(name); Engine.Press(); Engine.Frame(); }
    public void Over(string name) { Engine.pointer = Named(name); Engine.Frame(); }
    public void Up() { Engine.Release(); Engine.Frame(); }

    // NAME's collider meets OTHER: a scene object (both get the message, NAME first) or a plain collider tagged OTHER.
    public void Hit(string name, string other)
    {
        var a = Named(name);
        var b = this[other];
        bool plain = b == null;
        if (plain) { b = new GameObject(other) { tag = other }; Engine.objects.Remove(b); }
        Engine.Send(a, "OnTriggerEnter2D", Collider(b));
        if (!plain) Engine.Send(b, "OnTriggerEnter2D", Collider(a));
        Engine.Frame();
    }

    static Collider2D Collider(GameObject go) { return go.GetComponent<Collider2D>() ?? go.AddComponent<Collider2D>(); }

    // A UI button's click: the public METHOD of NAME's script.
    public void Call(string name, string method)
    {
        var script = Named(name).components.OfType<MonoBehaviour>().FirstOrDefault(s => s.GetType().GetMethod(method, Type.EmptyTypes) != null);
        if (script == null) throw new ArgumentException("no method " + method + " on " + name);
        try { script.GetType().GetMethod(method, Type.EmptyTypes).Invoke(script, null); }
        catch (TargetInvocationException e) { happened.Add("exception in " + script.GetType().Name + "." + method + ": " + e.InnerException.Message); }
        Engine.Frame();
    }

    public void Focus()
    {
        foreach (var go in Engine.objects.ToList()) Engine.Send(go, "OnApplicationFocus", true);
        Engine.Frame();
    }

    public void Wait(float seconds) { Engine.Run(seconds); }

    // The child types TEXT into the InputField or Text of NAME, replacing what was there ("" clears it).
    public void TypeIn(string name, string text)
    {
        var go = Named(name);
        var input = go.GetComponent<InputField>();
        if (input != null) input.text = text;
        else if (go.GetComponent<Text>() != null) go.GetComponent<Text>().text = text;
        else throw new ArgumentException("no text field on " + name);
        Engine.Frame();
    }

    // offline makes the internet unreachable, online reachable again.
    public void Online(bool on)
    {
        Application.internetReachability = on ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
        Engine.Frame();
    }
}
