/*
 * Drives the static SaveManager through the stub PlayerPrefs, one temp file per test. The
 * constructor points PLAYERPREFS_FILE at a new random path and Dispose deletes it. Each test
 * checks both the values the getters return and the key=value lines written to the file, so saving
 * is tested along with the in-memory state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// SaveManager's state is static: the tests sit in one class so that they run one at a time,
// each on an empty prefs file of its own.
public class SaveManagerTests : IDisposable
{
    private readonly string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public SaveManagerTests()
    {
        // The stub reads this variable on every access and drops its cached values when the path
        // changes, so each test starts with no keys.
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", file);
    }

    public void Dispose()
    {
        File.Delete(file);
    }

    [Fact]
    public void MapScoresKeepTheBest()
    {
        var maps = new (Action<int> set, Func<int> get, Func<int> best)[]
        {
            (SaveManager.Setscore_map1, SaveManager.Getscore_map1, SaveManager.Getbest_score_map1),
            (SaveManager.Setscore_map2, SaveManager.Getscore_map2, SaveManager.Getbest_score_map2),
            (SaveManager.Setscore_map3, SaveManager.Getscore_map3, SaveManager.Getbest_score_map3),
            (SaveManager.Setscore_map4, SaveManager.Getscore_map4, SaveManager.Getbest_score_map4),
            (SaveManager.Setscore_map5, SaveManager.Getscore_map5, SaveManager.Getbest_score_map5),
        };
        for (int n = 1; n <= 5; n++)
        {
            var (set, get, best) = maps[n - 1];
            string key = "Best map " + n;
            // Seeding a best of 100 means set(101) beats it and 101 is saved. set(50) then leaves
            // the best at 101, and a best of 500 written straight into the prefs must come back
            // from best().
            PlayerPrefs.SetInt(key, 100);
            set(101);
            Assert.Equal((101, 101), (get(), best()));
            Assert.Contains(key + "=101", File.ReadAllLines(file));
            set(50);
            Assert.Equal((50, 101), (get(), best()));
            Assert.Contains(key + "=101", File.ReadAllLines(file));
            PlayerPrefs.SetInt(key, 500);
            set(7);
            Assert.Equal((7, 500), (get(), best()));
        }
    }

    [Fact]
    public void HintsAreAddedAndUsed()
    {
        // The sound flag is cleared first so that the check after AddhintAmount shows the call set
        // it back to true.
        SaveManager.Sethintsound(false);
        int hints = SaveManager.GetHint();
        SaveManager.AddhintAmount(2);
        Assert.True(SaveManager.Gethintsound());
        Assert.Equal(hints + 2, SaveManager.GetHint());
        Assert.Contains("Hint ammount=" + (hints + 2), File.ReadAllLines(file));
        SaveManager.dechintAmount();
        Assert.Equal(hints + 1, SaveManager.GetHint());
        Assert.Contains("Hint ammount=" + (hints + 1), File.ReadAllLines(file));
    }

    [Fact]
    public void ClearsAreCountedPerCharacter()
    {
        for (int c = 0; c <= 4; c++)
        {
            int clears = SaveManager.GetClearGame(c);
            SaveManager.char_use = c;
            SaveManager.AddClearGame();
            Assert.Equal(clears + 1, SaveManager.GetClearGame(c));
            Assert.Contains("Clear" + (c + 1) + "=" + (clears + 1), File.ReadAllLines(file));
        }
        // Index 5 lies past the five characters, 0 to 4, and reads as 0.
        Assert.Equal(0, SaveManager.GetClearGame(5));
    }

    [Fact]
    public void StartCreatesThenLoadsData()
    {
        SaveManager.CreateAndLoadData();
        // On an empty file, the first load writes exactly these six keys in this order and writes
        // no best-score keys.
        Assert.Equal(new[] { "Hint ammount=3", "Clear1=0", "Clear2=0", "Clear3=0", "Clear4=0", "Clear5=0" }, File.ReadAllLines(file));
        PlayerPrefs.SetInt("Hint ammount", 9);
        PlayerPrefs.SetInt("Clear4", 6);
        for (int n = 1; n <= 5; n++)
        {
            PlayerPrefs.SetInt("Best map " + n, 40 + n);
        }
        // The second load must keep the stored values rather than reset them, and key Clear4
        // belongs to character index 3.
        SaveManager.CreateAndLoadData();
        Assert.Equal((9, 6), (SaveManager.GetHint(), SaveManager.GetClearGame(3)));
        Assert.Equal((41, 42, 43, 44, 45), (SaveManager.Getbest_score_map1(), SaveManager.Getbest_score_map2(), SaveManager.Getbest_score_map3(), SaveManager.Getbest_score_map4(), SaveManager.Getbest_score_map5()));
    }
}
