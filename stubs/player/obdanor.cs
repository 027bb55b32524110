// Stand-in for the game's web server (www.obdanor.ir): its SMS sign-in and its shop, answered in-process through the
// engine stand-in's WWW (nothing goes out on the network). The real server can't be had and is not rebuilt: this
// answers the addresses that the scripts ask, from the query, out of the small tables below. A purchase is never
// made here: "was it bought?" answers "nanertesh" unless a test's own call marks the product bought, and the discount
// table holds no 100 % code (that unlocks the whole game) unless a test's own call adds one.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public static class obdanor
{
    public const string host = "www.obdanor.ir/";

    // product: price, price after the discount ("0": none), the offer's code, its description
    static readonly Dictionary<string, string[]> products = new Dictionary<string, string[]>
    {
        { "derak", new[] { "45000", "30000", "yalda", "تخفیف شب یلدا" } },
        { "derak_ketab", new[] { "20000", "0", "", "" } },
    };
    static readonly Dictionary<string, int[]> discounts = new Dictionary<string, int[]>(); // code: uses left, percent
    static readonly Dictionary<string, string> sent = new Dictionary<string, string>();    // phone: code sent by SMS
    static readonly HashSet<string> bought = new HashSet<string>();

    public static void Reset()
    {
        discounts.Clear(); sent.Clear(); bought.Clear();
        discounts["daneshamooz20"] = new[] { 3, 20 };
    }

    // Only a test's own calls: a purchase made elsewhere, and a discount code of any size.
    public static void MarkBought(string product) { bought.Add(product); }
    public static void AddDiscount(string code, int uses, int percent) { discounts[code] = new[] { uses, percent }; }

    // The code last sent by SMS to that phone (null when none is kept).
    public static string SentTo(string phone) { string code; return sent.TryGetValue(phone, out code) ? code : null; }

    public static string Answer(string url)
    {
        int at = url.IndexOf(host, StringComparison.Ordinal);
        if (at < 0) return null;
        var parts = url.Substring(at + host.Length).Split('?', 2);
        var query = parts.Length > 1 ? parts[1].Substring(parts[1].IndexOf('=') + 1) : "";
        var args = query.Split(';');
        int[] d;
        string[] p;
        switch (parts[0])
        {
            case "sms/SMS.php":
                if (!Regex.IsMatch(args[0], "^09[0-9]{9}$")) return "1";
                sent[args[0]] = args.Length > 1 ? args[1] : "";
                Engine.Report("SMS to " + args[0] + ": " + sent[args[0]]);
                return "0";
            case "sms/delcod.php":
                sent.Remove(args[0]);
                return "0";
            case "user/userdowoom/showtkhfif.php":
                if (!products.TryGetValue(query, out p)) return "";
                return "amount" + p[0] + "/amountnew" + p[1] + "/codt" + p[2] + "/description" + p[3] + "/";
            case "user/userdowoom/checktakhfif.php":
                if (!discounts.TryGetValue(query, out d)) return "codt/count0/how0/";
                return "codt" + query + "/count" + d[0] + "/how" + d[1] + "/";
            case "user/userdowoom/utkhfif.php":
                if (discounts.TryGetValue(query, out d) && d[0] > 0) d[0]--;
                return "0";
            case "boobi/ret.php":
                return bought.Contains(args[0]) ? "ertesh" : "nanertesh";
        }
        return null;
    }
}
