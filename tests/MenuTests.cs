/*
 * Checks the menu scene, where Game.Start leaves the tests, with the same Game helpers: steps send
 * messages to named objects or press keys, and assertions read menu_control's static flags,
 * PlayerPrefs keys, Animator parameters and which objects are found. A pick with OnMouseDown on a
 * model sets menu_control.guncel, and select, buy or a weapon button then act on it. Coins reads
 * genelmoney, and each buy that succeeds here starts above the price, not at it. A "key escape"
 * step reloads the menu, which is how a test makes keys it has set take effect at menu start.
 */
using UnityEngine;
using Xunit;

public class MenuTests
{
    public MenuTests() { Game.Start(); }

    [Fact]
    public void FirstStartGrantsCoinsOnce()
    {
        // The first start grants 100; once genelmoney is 40 the reload shows 40, so the grant is
        // not made again.
        Assert.Equal(100, Game.Coins);
        PlayerPrefs.SetInt("genelmoney", 40);
        Game.Run("key escape");
        Assert.Equal(40, Game.Coins);
    }

    [Fact]
    public void SavedPurchasesLoadAtMenuStart()
    {
        PlayerPrefs.SetInt("kizsilah4", 1);
        PlayerPrefs.SetInt("kizsilah5", 2);
        PlayerPrefs.SetInt("KasliAlindi", 1);
        Game.Run("key escape");
        Assert.True(menu_control.kizsilah4);
        // Only the value 1 counts as owned: kizsilah4 at 1 loads true, kizsilah5 at 2 false.
        Assert.False(menu_control.kizsilah5);
        Assert.True(menu_control.kasli);
        // A character with no key set, here genc, loads as not owned.
        Assert.False(menu_control.genc);
    }

    [Fact]
    public void PlayIntroOpensThePick()
    {
        // The pick collider stays off until playintro turns it on.
        Assert.False(Game.Find("secimcollider").collider.enabled);
        Game.Run("send Menu playintro");
        Assert.True(Game.Anim("animmenu").GetBool("Play"));
        Assert.True(Game.Anim("animkarakter").GetBool("Giris"));
        Assert.True(Game.Find("secimcollider").collider.enabled);
        Assert.Null(Game.Find("title"));
        // playintro also removes title, kosan3 and kapat5, but not kapat4.
        Assert.Null(Game.Find("kosan3"));
        Assert.Null(Game.Find("kapat5"));
        Assert.NotNull(Game.Find("kapat4"));
    }

    [Fact]
    public void TappingAModelPicksItAndShowsSelectOrBuy()
    {
        Game.Run("send Menu playintro", "send Sisman OnMouseDown");
        // Tapping Sisman sets guncel 4 and Canvas_sec; Genc, with no purchase key set, sets guncel
        // 2 and clears Canvas_sec.
        Assert.Equal(4, menu_control.guncel);
        Assert.True(Game.Anim("animmenu").GetBool("Canvas_sec"));
        Game.Run("send Genc OnMouseDown");
        Assert.Equal(2, menu_control.guncel);
        Assert.Equal(1, menu_control.gencsecili);
        Assert.False(Game.Anim("animmenu").GetBool("Canvas_sec"));
    }

    [Theory]
    [InlineData("Kadin", 5, 3)]
    [InlineData("Genc", 2, 2)]
    [InlineData("Girl", 3, 1)]
    [InlineData("Sisman", 1, 5)]
    [InlineData("Kasli", 4, 4)]
    public void SelectSavesTheCharacterByItsTableAndEndsPicking(string model, int saved, int shown)
    {
        Game.Run("send Menu playintro", "send " + model + " OnMouseDown", "send Menu select");
        // Codes saved and Karakter shown differ by model: Kadin 5 and 3, Girl 3 and 1, Sisman 1
        // and 5, while Genc and Kasli use the same number for both. The level tests read the saved
        // code to set bullet damage.
        Assert.Equal(saved, PlayerPrefs.GetInt("karaktersecim"));
        Assert.Equal(shown, Game.Anim("animmenu").GetInteger("Karakter"));
        Assert.True(Game.Anim("karaktersecme").GetBool(model));
        int picked = menu_control.guncel;
        Game.Run("send " + (model == "Genc" ? "Girl" : "Genc") + " OnMouseDown");
        // After select, tapping another model leaves guncel as it was, so picking has ended.
        Assert.Equal(picked, menu_control.guncel);
    }

    [Theory]
    [InlineData("Kadin", 2000, "KadinAlindi", 5)]
    [InlineData("Genc", 1200, "GencAlindi", 2)]
    [InlineData("Girl", 800, "GirlAlindi", 3)]
    [InlineData("Kasli", 6000, "KasliAlindi", 4)]
    public void BuyTakesCoinsAboveThePriceAndSavesTheCharacter(string model, int price, string key, int saved)
    {
        PlayerPrefs.SetInt("genelmoney", price + 1);
        Game.Run("send Menu playintro", "send " + model + " OnMouseDown", "send Menu buy");
        // Coins set one above the price leave 1 after the buy: for Girl, 801 - 800 = 1.
        Assert.Equal(1, Game.Coins);
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.Equal(saved, PlayerPrefs.GetInt("karaktersecim"));
        Assert.True(Game.Anim("animmenu").GetBool("Canvas_sec"));
        // A bought model saves its key at 1 and its code in karaktersecim, and its own collider is
        // on.
        Assert.True(Game.Find(model).collider.enabled);
        Game.Run("key escape");
        Assert.True(Game.Anim("animmenu").GetBool("Canvas_sec"));
    }

    [Fact]
    public void APriceMetExactlyBuysNothing()
    {
        PlayerPrefs.SetInt("genelmoney", 800);
        Game.Run("send Menu playintro", "send Girl OnMouseDown", "send Menu buy");
        // The price must be exceeded: 800 against 800 takes nothing, sets no key and leaves
        // Secim.kaldir at 0.
        Assert.Equal(800, Game.Coins);
        Assert.Equal(0, PlayerPrefs.GetInt("GirlAlindi"));
        Assert.False(menu_control.girl);
        Assert.Equal(0, Secim.kaldir);
    }

    [Fact]
    public void WeaponButtonsPickASlotAndShowItsLock()
    {
        Game.Run("send Menu playintro", "send Kadin OnMouseDown", "send Menu KizSilahUc");
        Assert.True(menu_control.kadinsilah3secili);
        // KizSilahUc gives silahkac 2 and KizSilahYedi 6, each clearing the other slot's flag;
        // SilahKilitli is set for the first here and not for the second.
        Assert.Equal(2, playersite.silahkac);
        Assert.True(Game.Anim("animmenu").GetBool("SilahKilitli"));
        Game.Run("send Menu KizSilahYedi");
        Assert.False(menu_control.kadinsilah3secili);
        Assert.True(menu_control.kadinsilah7secili);
        Assert.Equal(6, playersite.silahkac);
        Assert.False(Game.Anim("animmenu").GetBool("SilahKilitli"));
    }

    [Theory]
    [InlineData("Kadin", "Silah1Buy", "kadinsilah2")]
    [InlineData("Girl", "Silah2Buy", "kizsilah2")]
    [InlineData("Genc", "Silah3Buy", "gencsilah2")]
    [InlineData("Kasli", "Silah4Buy", "kaslisilah2")]
    [InlineData("Sisman", "Silah5Buy", "sismansilah2")]
    public void BuyingThePickedWeaponCosts250AndOpensTheLevelSelect(string model, string buy, string key)
    {
        PlayerPrefs.SetInt("genelmoney", 300);
        Game.Run("send Menu playintro", "send " + model + " OnMouseDown", "send Menu KizSilahIki", "send Menu " + buy);
        // 300 - 250 = 50 left, and the weapon's key is saved as 1.
        Assert.Equal(50, Game.Coins);
        Assert.Equal(1, PlayerPrefs.GetInt(key));
        Assert.True(Game.Anim("animmenu").GetBool("LevelSelect"));
        // The buy opens the level select and removes karaktersecme.
        Assert.Null(Game.Find("karaktersecme"));
        Game.Run("key escape");
        Game.Run("send Menu playintro", "send " + model + " OnMouseDown", "send Menu KizSilahIki");
        // After the reload the same slot for the same model shows no lock, read from the saved
        // key.
        Assert.False(Game.Anim("animmenu").GetBool("SilahKilitli"));
    }

    [Fact]
    public void AWeaponAt250CoinsOrForAnotherCharacterIsNotBought()
    {
        PlayerPrefs.SetInt("genelmoney", 250);
        Game.Run("send Menu playintro", "send Girl OnMouseDown", "send Menu KizSilahIki", "send Menu Silah2Buy");
        // 250 against a price of 250 buys nothing, as with characters.
        Assert.Equal(0, PlayerPrefs.GetInt("kizsilah2"));
        PlayerPrefs.SetInt("genelmoney", 300);
        // With Girl picked, Silah1Buy, the message the Kadin row uses above, takes no coins and
        // opens nothing.
        Game.Run("send Menu Silah1Buy");
        Assert.Equal(300, Game.Coins);
        Assert.False(Game.Anim("animmenu").GetBool("LevelSelect"));
    }

    [Fact]
    public void GoingOnWithAnOwnedWeaponOpensTheLevelSelect()
    {
        // No key or coins are set, yet SilahSelect for Sisman on slot KizSilahUc opens the level
        // select.
        Game.Run("send Menu playintro", "send Sisman OnMouseDown", "send Menu select", "send Menu KizSilahUc", "send Menu SilahSelect");
        Assert.True(Game.Anim("animmenu").GetBool("LevelSelect"));
        Assert.Null(Game.Find("silahsecimkarakteri"));
        Assert.Null(Game.Find("kapat1"));
        Assert.True(Game.Find("secimcollider").collider.enabled);
    }

    [Fact]
    public void EscapeReloadsTheMenuAndExitQuits()
    {
        Game.Run("send Menu playintro");
        Assert.Null(Game.Find("title"));
        Game.Run("key escape");
        Assert.NotNull(Game.Find("title"));
        // Application.quit stays false through the escape reload; only Exit sets it.
        Assert.False(Application.quit);
        Game.Run("send Menu Exit");
        Assert.True(Application.quit);
    }

    [Fact]
    public void ThePlatformTurnsAFifthOfATurn()
    {
        Game.Run("key o");
        // Each o step turns the platform by 72 degrees, a fifth of 360, checked to one decimal
        // place.
        Assert.Equal(72, Game.Yaw("Platform"), 1);
        // Two p steps from 72 end at -72, so each turns back by 72: 72 - 144 = -72; Next and Back
        // then move by 72 each way.
        Game.Run("key p", "key p");
        Assert.Equal(-72, Game.Yaw("Platform"), 1);
        Game.Run("send Platform Next");
        Assert.Equal(0, Game.Yaw("Platform"), 1);
        Game.Run("send Platform Back");
        Assert.Equal(-72, Game.Yaw("Platform"), 1);
    }

    [Fact]
    public void BothSitesSpinWhileARotateButtonIsHeld()
    {
        Game.Run("send rotate01 OnMouseDown", "wait 0.5", "send rotate01 OnMouseUp", "wait 0.5");
        // Half a second held gives both sites 31 degrees, about 62 a second, and the next half
        // second after release adds nothing.
        Assert.Equal(31, Game.Yaw("zombiesite"), 1);
        Assert.Equal(31, Game.Yaw("playersite"), 1);
        Game.Run("send rotate02 OnMouseDown", "wait 0.5");
        // Holding rotate02 for 0.5 s turns playersite back the same 31 degrees to 0.
        Assert.Equal(0, Game.Yaw("playersite"), 1);
    }

    [Theory]
    [InlineData("ani_run", 1)]
    [InlineData("ani_attack", 2)]
    [InlineData("ani_combat", 3)]
    [InlineData("ani_death", 4)]
    [InlineData("ani_death02", 5)]
    public void AnimationButtonsHoldTheirStateWhilePressed(string button, int state)
    {
        Game.Run("send " + button + " OnMouseDown", "wait 0.2");
        // While held, the button's state stays on the Player's stateID and its GUITexture red
        // channel is 1; release sets stateID to 0.
        Assert.Equal(state, Game.Anim("Player").GetInteger("stateID"));
        Assert.Equal(1, Game.Find(button).guiTexture.color.r);
        Game.Run("send " + button + " OnMouseUp");
        Assert.Equal(0, Game.Anim("Player").GetInteger("stateID"));
    }

    [Fact]
    public void AdButtonsAskTheAdSdk()
    {
        AdmobVNTIS ad = Game.Find("AdmobVNTISObject").GetComponent<AdmobVNTIS>();
        // The ad object under reklam is shown as soon as the menu starts.
        Assert.True(Game.Find("reklam").GetComponent<reklam>().AI.shown);
        Game.Run("send clickToShowBanner OnMouseDown");
        Assert.True(ad.bannerShown);
        // Showing the banner writes "576 324" into the button's own GUIText.
        Assert.Equal("576 324", Game.Find("clickToShowBanner").guiText.text);
        Game.Run("send clickToHideBanner OnMouseDown");
        Assert.False(ad.bannerShown);
        Game.Run("send clickToShowMargin OnMouseDown");
        Assert.Equal(0.3f, ad.marginY);
        Game.Run("send clickToShowMarginAndThenAlign OnMouseDown");
        // The margin-and-align button leaves marginX 0.1 and marginY 0 with one bottom rule, and
        // the rules button then gives the left and vertical-centre rules instead.
        Assert.Equal(new[] { 0.1f, 0f }, new[] { ad.marginX, ad.marginY });
        Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM }, ad.rules);
        Game.Run("send clickToShowRules OnMouseDown");
        Assert.Equal(new[] { AdmobVNTIS.Rules.ALIGN_PARENT_LEFT, AdmobVNTIS.Rules.CENTER_VERTICAL }, ad.rules);
        Game.Run("send clicktoloadinterstitial OnMouseDown");
        Assert.True(Game.Find("AdmobVNTISInterstitialObject").GetComponent<AdmobVNTIS_Interstitial>().shownImmediately);
    }

    [Fact]
    public void LevelLocksFollowTheUnlockKeysAndPagesTurn()
    {
        PlayerPrefs.SetInt("Level3", 1);
        PlayerPrefs.SetInt("Level4", 2);
        Game.Run("key escape");
        // Only a key at 1 unlocks: Level3 at 1 removes level3k, Level4 at 2 keeps level4k, and
        // level2k with no key stays too.
        Assert.Null(Game.Find("level3k"));
        Assert.NotNull(Game.Find("level2k"));
        Assert.NotNull(Game.Find("level4k"));
        Game.Run("send Levels Next");
        // Next shifts the level pages 870 to the left, and Back returns them to 0.
        Assert.Equal(-870, Game.Find("Levels").transform.localPosition.x);
        Game.Run("send Levels Back");
        Assert.Equal(0, Game.Find("Levels").transform.localPosition.x);
    }

    [Fact]
    public void MissionButtonsLoadTheirLevel()
    {
        Game.Run("send Missions Mission24");
        Assert.Equal("Level_24", Application.loadedLevelName);
        // Level_24 comes up with a DeathCounterLVL8 object.
        Assert.NotNull(Game.Find("DeathCounterLVL8"));
    }
}
