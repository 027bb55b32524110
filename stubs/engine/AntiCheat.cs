// Stand-in for Anti-Cheat Toolkit's obscured types (CodeStage.AntiCheat.ObscuredTypes): ObscuredPrefs keeps its
// strings in PlayerPrefs under the same key, scrambled so that they can't be read as plain text, and unscrambles
// them when read. ObscuredString is a string held scrambled in memory.
using System;
using System.Linq;
using System.Text;
using UnityEngine;

namespace CodeStage.AntiCheat.ObscuredTypes
{
    public static class ObscuredPrefs
    {
        public static void SetString(string key, string value) { PlayerPrefs.SetString(key, Obscure.Hide(key, value)); }
        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            var kept = PlayerPrefs.GetString(key, null);
            return kept == null ? defaultValue : Obscure.Show(key, kept);
        }
    }

    public sealed class ObscuredString
    {
        const string secret = "ObscuredString";
        readonly string hidden;
        ObscuredString(string value) { hidden = Obscure.Hide(secret, value); }
        public static implicit operator ObscuredString(string value) { return value == null ? null : new ObscuredString(value); }
        public static implicit operator string(ObscuredString value) { return value == null ? null : Obscure.Show(secret, value.hidden); }
        public override string ToString() { return this; }
    }

    static class Obscure
    {
        static byte[] Mix(string key, byte[] data)
        {
            var k = Encoding.UTF8.GetBytes(key + "#");
            return data.Select((b, i) => (byte)(b ^ k[i % k.Length] ^ (i * 31))).ToArray();
        }
        internal static string Hide(string key, string value) { return Convert.ToBase64String(Mix(key, Encoding.UTF8.GetBytes(value))); }
        internal static string Show(string key, string value) { return Encoding.UTF8.GetString(Mix(key, Convert.FromBase64String(value))); }
    }
}
