/*
 * Drives the login and shop scripts through the player scene helper and checks the texts, panels,
 * stored preferences, opened URLs and loaded scene they leave behind. The login test takes one
 * phone number from the input checks to a sent code and then into the main_ scene. The shop tests
 * cover the menu script, the price panel with and without a discount, the pay page with its check
 * when focus returns, and discount codes sent through regtakh. Each test adds its own objects with
 * name=value settings and waits briefly before asserting on results that need time to arrive.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SmsLogin : Scene
{
    /// <summary>
    /// Reads the txtmsg label, where loginuser writes the outcomes asserted below.
    /// </summary>
    string Message { get { return player["txtmsg"].GetComponent<Text>().text; } }

    [Fact]
    public void A_number_gets_its_code_by_sms_and_the_code_opens_the_game()
    {
        // With number_ left empty, the call is rejected with the input message.
        player.Add("login", "login", "number_=");
        player.Call("login", "loginuser");
        Assert.Equal("اطلاعات درست وارد کنید", Message);

        // Reachability is switched off for a single call and then restored, so the later calls can
        // reach the network.
        Application.internetReachability = NetworkReachability.NotReachable;
        player.Call("login", "loginuser");
        Assert.Equal("اینترنت متصل نیست", Message);
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;

        // A five-digit number gets past the input check but comes back with the retry message and
        // no code panel.
        player["number_"].GetComponent<InputField>().text = "12345";
        player.Call("login", "loginuser");
        player.Wait(0.1f);
        Assert.Equal("دوباره سعی کن", Message);
        Assert.False(Shown("entercod"));

        // A ten-digit number is stored with a leading zero, so 9121234567 becomes 09121234567, and
        // the code panel opens.
        player["number_"].GetComponent<InputField>().text = "9121234567";
        player.Call("login", "loginuser");
        player.Wait(0.1f);
        Assert.True(Shown("entercod"));
        Assert.Equal("09121234567", PlayerPrefs.GetString("number"));
        // The code sent to the number must match the value saved under numrnd.
        var code = obdanor.SentTo("09121234567");
        Assert.Equal(PlayerPrefs.GetInt("numrnd").ToString(), code);

        // The code panel starts with 0000 in cod and main_ as lev, and a wrong code loads no
        // scene.
        player.Add("codpanel", "login_cod", "cod=0000", "lev=main_");
        player.Call("codpanel", "logincod");
        Assert.Null(Engine.loadedScene);
        // Entering the sent code loads the scene named by lev.
        player["cod"].GetComponent<InputField>().text = code;
        player.Call("codpanel", "logincod");
        Assert.Equal("main_", Engine.loadedScene);
    }
}

public class Shop : Scene
{
    /// <summary>
    /// Gets the Text on a named object, both to read labels and to type into codtakh.
    /// </summary>
    Text Said(string name) { return player[name].GetComponent<Text>(); }

    [Fact]
    public void The_menu_checks_the_purchase_and_stays_locked_and_copies_the_device_id()
    {
        // After a short wait the menu has set loginaval to keha and listed nanertesh, while
        // maretesh stays empty because nothing has been bought.
        player.Add("menu", "chekret,kochoretesh_", "mahsool=derak");
        player.Wait(0.1f);
        Assert.Equal("keha", ObscuredPrefs.GetString("loginaval"));
        Assert.Equal("nanertesh", player.Script<chekret>("menu").items[0]);
        Assert.Equal("", ObscuredPrefs.GetString("maretesh"));
        // copycod puts the device id on the clipboard, and menmarhale stores its own name under
        // kochoretesh.
        player.Call("menu", "copycod");
        Assert.Equal(SystemInfo.deviceUniqueIdentifier, GUIUtility.systemCopyBuffer);
        player.Call("menu", "menmarhale");
        Assert.Equal("menmarhale", ObscuredPrefs.GetString("kochoretesh"));
    }

    [Fact]
    public void The_price_panel_the_pay_page_and_the_check_on_return_and_the_discount_code()
    {
        // The stored number is one of the fields in the pay URL.
        PlayerPrefs.SetString("number", "09121234567");
        player.Add("shop", "chektakhfif", "mahsool=derak", "codtakhfif=daneshamooz20");
        player.Wait(0.1f);
        Assert.True(Shown("paneltkhfif") && Shown("btnpay") && Shown("gtakhfif[0]"));
        Assert.Equal("45000", Said("amount").text);
        Assert.Equal("30000", Said("amountnew").text);

        // The first pay call only opens the request page, with product, number, code and device id
        // joined by semicolons, so returning focus shows no success yet; the second call followed
        // by focus shows sucsess[2].
        player.Call("shop", "paymahsool");
        Assert.Equal("https://www.obdanor.ir/request.php?information=derak;09121234567;daneshamooz20;" + SystemInfo.deviceUniqueIdentifier, Engine.openedUrls[0]);
        player.Focus();
        player.Wait(0.1f);
        Assert.False(Shown("sucsess[2]"));
        player.Call("shop", "paymahsool");
        player.Focus();
        player.Wait(0.1f);
        Assert.True(Shown("sucsess[2]"));

        // Twenty percent off 30000 leaves 24000, which shows in the text; an unknown code gets the
        // not-found message and still stores no purchase.
        player.Add("takh", "regtakh", "codtakh=daneshamooz20");
        player.Call("takh", "sendtakhfif");
        player.Wait(0.1f);
        Assert.Equal("تخفیف20درصدقیمت نهایی  24000تومان", Said("showtakhfif").text);
        Said("codtakh").text = "nist";
        player.Call("takh", "sendtakhfif");
        player.Wait(0.1f);
        Assert.Equal("کد تخفیف موجود نیست", Said("showtakhfif").text);
        Assert.Equal("", ObscuredPrefs.GetString("maretesh"));
    }

    [Fact]
    public void A_product_without_discount_shows_only_its_price()
    {
        // derak_ketab has no discount, so only its 20000 price shows, and the static amounsend
        // holds the same value.
        player.Add("shop", "chektakhfif", "mahsool=derak_ketab");
        player.Wait(0.1f);
        Assert.Equal("20000", Said("amount").text);
        Assert.True(Shown("btnpay"));
        Assert.False(Shown("gtakhfif[0]"));
        Assert.Equal(20000, chektakhfif.amounsend);
    }

    [Fact]
    public void A_whole_game_code_is_a_purchase()
    {
        // Registered with a count of 1, the code works once: it stores keharetesh, leaves count0
        // on the server, and a second send is refused.
        obdanor.AddDiscount("hame", 1, 100);
        player.Add("takh", "regtakh", "codtakh=hame");
        player.Call("takh", "sendtakhfif");
        player.Wait(0.1f);
        Assert.Equal("keharetesh", ObscuredPrefs.GetString("maretesh"));
        Assert.Contains("count0", obdanor.Answer("www.obdanor.ir/user/userdowoom/checktakhfif.php?takhfif=hame"));
        player.Call("takh", "sendtakhfif");
        player.Wait(0.1f);
        Assert.Equal("کد تخفیف موجود نیست", Said("showtakhfif").text);
    }

    [Fact]
    public void A_purchase_seen_on_return_unlocks()
    {
        // With derak marked as bought, two pay calls and a return of focus show sucsess[0] and
        // unlock the game by storing keharetesh.
        obdanor.MarkBought("derak");
        player.Add("shop", "chektakhfif", "mahsool=derak");
        player.Call("shop", "paymahsool");
        player.Call("shop", "paymahsool");
        player.Focus();
        player.Wait(0.1f);
        Assert.True(Shown("sucsess[0]"));
        Assert.Equal("keharetesh", ObscuredPrefs.GetString("maretesh"));
    }
}
