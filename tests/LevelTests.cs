/*
 * Plays the level scene through Game's helpers and checks the rules it shows afterwards: Enter
 * takes a character and a level, Run plays steps given as strings ("wait" with seconds, "tap" with
 * an object or a screen point, "key", and "send" with an object and a message), and Kill takes a
 * zombie's name. Each test then reads static fields of the game's scripts, Animator parameters,
 * PlayerPrefs keys and which objects Game.Find still finds. xUnit makes a new instance for every
 * test, so Game.Start runs before each one.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{
    public LevelTests() { Game.Start(); }

    /// <summary>
    /// The player's movetarget script; in the first test its player field is the chosen character's
    /// object.
    /// </summary>
    static movetarget Player { get { return Game.Find("Player").GetComponent<movetarget>(); } }
    /// <summary>
    /// A zombie's health as its health script holds it; the bullet tests show it starting at 10.
    /// </summary>
    static int Health(string zombie) { return Game.Find(zombie).GetComponent<health>().enemyHealth; }

    [Fact]
    public void TheChosenCharacterIsSetUp()
    {
        Game.Enter("Kasli", 1);
        Assert.Same(Game.Find("Kasli"), Player.player);
        Assert.Null(Game.Find("Sisman"));
        Assert.Null(Game.Find("Kadin"));
        // Kasli begins with 13000, which the HUD shows as "130", and the run's money starts at 0.
        Assert.Equal(13000, movetarget.playerHealth);
        Assert.Equal(0, movetarget.money);
    }

    [Fact]
    public void ThePlayerWalksTheRouteAndKillsMoveItOn()
    {
        Game.Enter("Kasli", 1);
        Game.Run("wait 2");
        // After 2 s the player is 3.5 to 4.5 along z, about 2 units a second.
        Assert.InRange(Game.Find("Player").transform.position.z, 3.5f, 4.5f);
        Assert.Equal(1, Game.Anim("Kasli").GetInteger("stateID"));
        // Killing the six zombies Zombi2 to Zombi7 is what moves varisno to 2; the 0.1 s wait lets
        // the scripts see the kills first.
        for (int i = 2; i <= 7; i++) Game.Kill("Zombi" + i);
        Game.Run("wait 0.1");
        Assert.Equal(2, movetarget.varisno);
        Vector3 from = Game.Find("Player").transform.position;
        Game.Run("wait 3");
        // Over 3 s the player must end more than 4 units nearer (15, 0, 15) than it was, so the
        // new route leads there.
        Assert.True(Vector3.Distance(Game.Find("Player").transform.position, new Vector3(15, 0, 15)) < Vector3.Distance(from, new Vector3(15, 0, 15)) - 4);
    }

    [Fact]
    public void EWalksAStoppedPlayer()
    {
        Game.Enter("Sisman", 1);
        // With hareketlendir cleared the player's z holds still over 0.5 s, and a single e key
        // step moves it on.
        DeathCounter.hareketlendir = false;
        Game.Run("wait 0.1");
        Vector3 at = Game.Find("Player").transform.position;
        Game.Run("wait 0.5");
        Assert.Equal(at.z, Game.Find("Player").transform.position.z);
        Game.Run("key e");
        Assert.True(Game.Find("Player").transform.position.z > at.z);
    }

    [Fact]
    public void TappingAZombieShootsIt()
    {
        Game.Enter("Kadin", 1);
        Game.Run("tap Zombi2");
        // One tap plays the clip named impact on the Player, starts the patlama particles and
        // clones a bullet and a ball.
        Assert.Equal("impact", Game.Find("Player").audio.lastPlayed.name);
        Assert.True(Player.patlama.isPlaying);
        Assert.NotNull(Game.Find("bullet(Clone)"));
        Assert.NotNull(Game.Find("ball(Clone)"));
        Game.Run("wait 1");
        // After 1 s the bullet has struck: 10 down to 8.
        Assert.Equal(8, Health("Zombi2"));
    }

    [Theory]
    [InlineData(4, 3)]
    [InlineData(5, 2)]
    [InlineData(1, 1)]
    [InlineData(7, 0)]
    public void ABulletHurtsByTheSavedCharacter(int code, int damage)
    {
        Game.Enter("Sisman", 1);
        // Set after Enter, so the saved code, not the character entered, sets the damage: codes 4,
        // 5 and 1 take 3, 2 and 1 from 10, and code 7 takes none. These are the codes the menu
        // saves for Kasli, Kadin and Sisman.
        PlayerPrefs.SetInt("karaktersecim", code);
        Game.Run("tap Zombi2", "wait 1");
        Assert.Equal(10 - damage, Health("Zombi2"));
    }

    [Theory]
    [InlineData(1, 7)]
    [InlineData(23, 11)]
    public void AZombieInRangeTurnsFiresAndHurtsByLevel(int level, int damage)
    {
        Game.Enter("Sisman", level);
        Game.Run("wait 3");
        Transform zombie = Game.Find("Zombi1").transform;
        Vector3 toPlayer = (Game.Find("Player").transform.position - zombie.position).normalized;
        // A dot above 0.9 keeps the zombie's facing within about 26 degrees of the player after 3
        // s.
        Assert.True(Vector3.Dot(zombie.forward, toPlayer) > 0.9f);
        Assert.True(Game.Find("Zombi1").GetComponent<health>().attackTime > 0);
        Assert.True(movetarget.playerHealth < 10000);
        // Sisman starts at 10000 and each hit takes the level's damage, 7 at level 1 and 11 at
        // level 23, so the loss is a whole number of hits: two hits at level 1 leave 9986.
        Assert.Equal(0, (10000 - movetarget.playerHealth) % damage);
        // No script may have logged an error into Engine.errors on the way.
        Assert.Empty(Engine.errors);
    }

    [Fact]
    public void AZombieAtZeroHealthDiesCountsEverywhereAndPays()
    {
        Game.Enter("Sisman", 1);
        DeathCounter.onay = 1;
        Game.Kill("Zombi2");
        // With onay set, one kill counts in both DeathCounter and DeathCounterLVL12, pays 2 to the
        // run, and Coins reaches 102: the 100 of the first start plus 2.
        Assert.Equal(1, DeathCounter.deathCount);
        Assert.Equal(1, DeathCounterLVL12.deathCount);
        Assert.Equal(2, movetarget.money);
        Assert.Equal(102, Game.Coins);
        Assert.True(Player.zombipatlama.isPlaying);
    }

    [Fact]
    public void AKillCounterAt33CountsNothingButTheZombieDiesOnce()
    {
        Game.Enter("Kasli", 1);
        DeathCounter.onay = 1;
        DeathCounter.deathCount = 33;
        Game.Kill("Zombi2");
        Game.Run("wait 0.5");
        // A counter already at 33 stays there and DeathCounterLVL2 stays at 0, while money still
        // rises by 2 only, not twice.
        Assert.Equal(33, DeathCounter.deathCount);
        Assert.Equal(0, DeathCounterLVL2.deathCount);
        Assert.Equal(2, movetarget.money);
    }

    // One level for each kill counter, and Level_13, the first that counts on another's.
    [Theory]
    [InlineData(1, 18)]
    [InlineData(2, 24)]
    [InlineData(3, 24)]
    [InlineData(4, 24)]
    [InlineData(5, 32)]
    [InlineData(6, 32)]
    [InlineData(7, 32)]
    [InlineData(8, 32)]
    [InlineData(9, 32)]
    [InlineData(10, 32)]
    [InlineData(11, 32)]
    [InlineData(12, 32)]
    [InlineData(13, 32)]
    public void WavesSpawnAtEvenKillsAndTheLevelIsWon(int level, int win)
    {
        Game.Enter("Kasli", level);
        for (int kills = 1; kills <= win; kills++)
        {
            Assert.False(Game.Anim("Result").GetBool("Win"));
            // Kill takes whichever object with a health script Engine.objects lists first, so the
            // loop needs no zombie names.
            Game.Kill(Engine.objects.Find(go => go.GetComponent<health>() != null).name);
            Game.Run("wait 0.1");
            // The wave clone dusman2(Clone) must be absent after the first kill and present after
            // the second.
            if (kills <= 2) Assert.Equal(kills == 2, Game.Find("dusman2(Clone)") != null);
        }
        // After the row's count of kills Result's Win is set, the banner is gone and no object
        // with a health script remains.
        Assert.True(Game.Anim("Result").GetBool("Win"));
        Assert.True(InMobiAndroid.bannerDestroyed);
        Assert.Null(Engine.objects.Find(go => go.GetComponent<health>() != null));
    }

    [Fact]
    public void TwoKillsInOneFrameStillSpawnTheWave()
    {
        Game.Enter("Kasli", 1);
        DeathCounter.onay = 1;
        Game.Kill("Zombi2");
        Game.Find("Zombi3").GetComponent<health>().enemyHealth = 0;
        Game.Find("Zombi4").GetComponent<health>().enemyHealth = 0;
        // Zombi3 and Zombi4 reach 0 in the same frame, so the count jumps from 1 to 3 without
        // stopping at 2, yet the wave must still spawn.
        Game.Run("wait 0.1");
        Assert.Equal(3, DeathCounter.deathCount);
        Assert.NotNull(Game.Find("dusman2(Clone)"));
    }

    [Fact]
    public void TheComboKillPays50Once()
    {
        Game.Enter("Kasli", 1);
        DeathCounter.birinci = 1;
        Game.Kill("Zombi2");
        Game.Run("wait 0.1");
        // birinci set to 1 adds a 50 bonus to the kill's 2: 52 in the run, 152 coins with the
        // first-start 100.
        Assert.Equal(52, movetarget.money);
        Assert.Equal(152, Game.Coins);
        Assert.True(Player.kombo.isPlaying);
        Game.Kill("Zombi3");
        // A second kill pays only its 2, so the bonus comes once: 52 + 2 = 54.
        Assert.Equal(54, movetarget.money);
    }

    [Fact]
    public void BloodFlashesAtHealthStepsAndBelowZeroTheLevelFails()
    {
        Game.Enter("Sisman", 1);
        health.guardaktif = true;
        movetarget.playerHealth = 9500;
        // Setting 9500 by hand shows blood and sets stateID 2 at once; the guard keeps zombies
        // from changing the value afterwards.
        Game.Run("wait 0.01");
        Assert.NotNull(Game.Find("blood"));
        Assert.Equal(2, Game.Anim("Sisman").GetInteger("stateID"));
        Game.Run("wait 0.5");
        Assert.Equal(9500, movetarget.playerHealth);
        // Half a second later the blood is gone and stateID is back to 1.
        Assert.Null(Game.Find("blood"));
        Assert.Equal(1, Game.Anim("Sisman").GetInteger("stateID"));
        movetarget.playerHealth = 0;
        Game.Run("wait 0.01");
        // Zero is not a loss; only -1, below zero, sets Fail, stateID 4 and the banner's removal.
        Assert.False(Game.Anim("Result").GetBool("Fail"));
        movetarget.playerHealth = -1;
        Game.Run("wait 0.01");
        Assert.True(Game.Anim("Result").GetBool("Fail"));
        Assert.Equal(4, Game.Anim("Sisman").GetInteger("stateID"));
        Assert.True(InMobiAndroid.bannerDestroyed);
    }

    [Fact]
    public void TheHudShowsHealthAndTheRunsCoins()
    {
        Game.Enter("Kasli", 1);
        Game.Run("wait 0.1");
        Assert.Equal("130", Game.Find("healthTxt").GetComponent<Text>().text);
        Assert.Equal("0", Game.Find("paraText").GetComponent<Text>().text);
        DeathCounter.onay = 1;
        Game.Kill("Zombi2");
        Game.Run("wait 0.1");
        Assert.Equal("2", Game.Find("paraText").GetComponent<Text>().text);
    }

    [Fact]
    public void TheShieldGuardsFor15Seconds()
    {
        Game.Enter("Sisman", 1);
        Game.Run("wait 4");
        Assert.True(health.guardaktif);
        Assert.True(Game.Find("kalkan").GetComponent<ParticleSystem>().isPlaying);
        int guarded = movetarget.playerHealth;
        Game.Run("wait 5");
        Transform player = Game.Find("Player").transform;
        Vector3 at = player.position;
        player.position = new Vector3(0, 0, -20);
        Game.Run("wait 0.02");
        // Stepping away first ends the overlap with kalkan, so standing on it again is a fresh
        // contact that the physics step reports anew.
        player.position = Game.Find("kalkan").transform.position;
        Game.Run("wait 0.02");
        player.position = at;
        // Checks fall near 19.04 s and 25.04 s from entry; for a 15 s guard to hold at the first
        // and end by the second, it must count from the touch near 9.02 s, ending near 24.02 s.
        Game.Run("wait 10");
        Assert.True(health.guardaktif);
        Assert.Equal(guarded, movetarget.playerHealth);
        Game.Run("wait 6");
        Assert.False(health.guardaktif);
        Game.Run("wait 3");
        // Three more seconds without the guard let the zombies hurt again.
        Assert.True(movetarget.playerHealth < guarded);
    }

    [Fact]
    public void BulletsRemoveThemselves()
    {
        Game.Enter("Sisman", 1);
        // A tap at screen point (1900, 50) fires a bullet that still exists 0.5 s later and is
        // gone 2 s after the tap.
        Game.Run("tap 1900 50", "wait 0.5");
        Assert.NotNull(Game.Find("bullet(Clone)"));
        Game.Run("wait 1.5");
        Assert.Null(Game.Find("bullet(Clone)"));
        Game.Run("tap Zombi2", "wait 1.5");
        // A bullet that hits removes itself too, after taking 1: 10 down to 9.
        Assert.Equal(9, Health("Zombi2"));
        Assert.Null(Game.Find("bullet(Clone)"));
    }

    [Fact]
    public void NextUnlocksTheNextLevelPaysAndGoesToTheMenu()
    {
        Game.Enter("Sisman", 4);
        Game.Run("send Result Next");
        Assert.Equal("KarakterSecim", Application.loadedLevelName);
        Assert.Equal(1, PlayerPrefs.GetInt("Level5"));
        // Coins reads 250 against the 100 of the first start, and the level5k lock is gone from
        // the menu.
        Assert.Equal(250, Game.Coins);
        Assert.Null(Game.Find("level5k"));
    }

    [Fact]
    public void ReplayRestartsTheLevelAndMenuLeavesIt()
    {
        Game.Enter("Sisman", 3);
        DeathCounterLVL3.onay = 1;
        Game.Kill("Zombi2");
        Game.Run("send Result Replay");
        Assert.Equal("Level_3", Application.loadedLevelName);
        Assert.Equal(0, DeathCounterLVL3.deathCount);
        // Replay reloads Level_3 with DeathCounterLVL3 back to 0 and leaves Level4 locked.
        Assert.Equal(0, PlayerPrefs.GetInt("Level4"));
        Game.Run("send Result Menu");
        Assert.Equal("KarakterSecim", Application.loadedLevelName);
        // The kill's 2 reached the saved coins: 100 + 2.
        Assert.Equal(102, Game.Coins);
    }

    [Fact]
    public void EscapeLeavesTheLevel()
    {
        Game.Enter("Sisman", 2);
        Game.Run("key escape");
        Assert.Equal("KarakterSecim", Application.loadedLevelName);
    }
}
