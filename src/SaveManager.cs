using UnityEngine;

#if (UNITY_IPHONE && !NO_GPGS)

#endif


using AdmobAdLib;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public static class SaveManager {

    private static int hintAmount = 3;

    private static int part = 0;
    public static Vector3[] arrPos = new Vector3[4];
    public static Vector3[] arrDeg = new Vector3[4];
    public static string code_firstpage;
    public static string code_allpage;
    public static string code_caught;
    public static string code_victory;
    public static string code_multiplayer;
    public static string code_leaderboard;
    public static int participantcount;
    public static string appId;
    public static string[] username = new string[4];
    public static byte[] notegot = new byte[4];
    public static byte[] hintstatus = new byte[17];
    private static bool hint_sound = false;
    public static bool huale = false;
    private static bool morethan4 = false;
    private static int score_map1 = 0;
    private static int score_map2 = 0;
    private static int score_map3 = 0;
    private static int score_map4 = 0;
    private static int score_map5 = 0;
    private static int best_score_map1 = 0;
    private static int best_score_map2 = 0;
    private static int best_score_map3 = 0;
    private static int best_score_map4 = 0;
    private static int best_score_map5 = 0;
    private static int clear1 = 0;
    private static int clear2 = 0;
    private static int clear3 = 0;
    private static int clear4 = 0;
    private static int clear5 = 0;
    public static int char_use = 0;
    public static bool canvideoads = true;
    public static bool multiplayer = true;
    public static bool minijuego = false;
    public static void sendData(Vector3 position,Vector3 degree){
		byte[] updateData = new byte[8];
	}

    public static int Getscore_map1()
    {
        return score_map1;
    }
    public static void Setscore_map1(int score)
    {
        score_map1 = score;
        Setbest_score_map1();
    }

    public static int Getscore_map2()
    {
        return score_map2;
    }
    public static void Setscore_map2(int score)
    {
        score_map2 = score;
        Setbest_score_map2();
    }

    public static int Getscore_map3()
    {
        return score_map3;
    }
    public static void Setscore_map3(int score)
    {
        score_map3 = score;
        Setbest_score_map3();
    }

    public static int Getscore_map4()
    {
        return score_map4;
    }
    public static void Setscore_map4(int score)
    {
        score_map4 = score;
        Setbest_score_map4();
    }

    public static int Getscore_map5()
    {
        return score_map5;
    }
    public static void Setscore_map5(int score)
    {
        score_map5 = score;
        Setbest_score_map5();
    }

    public static int Getbest_score_map1()
    {
        return best_score_map1;
    }
    public static void Setbest_score_map1()
    {
        if (!PlayerPrefs.HasKey("Best map 1"))
        {
            PlayerPrefs.SetInt("Best map 1", 0);
        }
        else
        {
            best_score_map1 = PlayerPrefs.GetInt("Best map 1");
        }

        if (score_map1 > best_score_map1)
        {
            best_score_map1 = score_map1;
            PlayerPrefs.SetInt("Best map 1", score_map1);
        }
        PlayerPrefs.Save();
    }

    public static int Getbest_score_map2()
    {
        return best_score_map2;
    }
    public static void Setbest_score_map2()
    {
        if (!PlayerPrefs.HasKey("Best map 2"))
        {
            PlayerPrefs.SetInt("Best map 2", 0);
        }
        else
        {
            best_score_map2 = PlayerPrefs.GetInt("Best map 2");
        }
        if (score_map2 > best_score_map2)
        {
            best_score_map2 = score_map2;
            PlayerPrefs.SetInt("Best map 2", score_map2);
        }
        PlayerPrefs.Save();
    }

    public static int Getbest_score_map3()
    {
        return best_score_map3;
    }
    public static void Setbest_score_map3()
    {
        if (!PlayerPrefs.HasKey("Best map 3"))
        {
            PlayerPrefs.SetInt("Best map 3", 0);
        }
        else
        {
            best_score_map3 = PlayerPrefs.GetInt("Best map 3");
        }
        if (score_map3 > best_score_map3)
        {
            best_score_map3 = score_map3;
            PlayerPrefs.SetInt("Best map 3", score_map3);
        }
        PlayerPrefs.Save();
    }

    public static int Getbest_score_map4()
    {
        return best_score_map4;
    }
    public static void Setbest_score_map4()
    {
        if (!PlayerPrefs.HasKey("Best map 4"))
        {
            PlayerPrefs.SetInt("Best map 4", 0);
        }
        else
        {
            best_score_map4 = PlayerPrefs.GetInt("Best map 4");
        }
        if (score_map4 > best_score_map4)
        {
            best_score_map4 = score_map4;
            PlayerPrefs.SetInt("Best map 4", score_map4);
        }
        PlayerPrefs.Save();
    }

    public static int Getbest_score_map5()
    {
        return best_score_map5;
    }
    public static void Setbest_score_map5()
    {
        if (!PlayerPrefs.HasKey("Best map 5"))
        {
            PlayerPrefs.SetInt("Best map 5", 0);
        }
        else
        {
            best_score_map5 = PlayerPrefs.GetInt("Best map 5");
        }
        if (score_map5 > best_score_map5)
        {
            best_score_map5 = score_map5;
            PlayerPrefs.SetInt("Best map 5", score_map5);
        }
        PlayerPrefs.Save();
    }

    public static bool Getmorethan4()
    {
        return morethan4;
    }
    public static void Setmorethan4(bool value)
    {
        morethan4 = value;
    }

    public static int GetPart()
    {
        return part;
    }
    public static void SetPart(int value)
    {
        part = value;
    }

    public static bool Gethintsound()
    {
        return hint_sound;
    }
    public static void Sethintsound(bool value)
    {
        hint_sound = value;
    }

    public static int GetHint()
    {
        return hintAmount;
    }

    public static void AddClearGame()
    {
        if (char_use == 0)
        {
            clear1 ++;
            PlayerPrefs.SetInt("Clear1", clear1);
        }
        if(char_use == 1)
        {
            clear2++;
            PlayerPrefs.SetInt("Clear2", clear2);
        }
        if (char_use == 2)
        {
            clear3++;
            PlayerPrefs.SetInt("Clear3",clear3);
        }
        if (char_use == 3)
        {
            clear4++;
            PlayerPrefs.SetInt("Clear4",clear4);
        }
        if (char_use == 4)
        {
            clear5++;
            PlayerPrefs.SetInt("Clear5",clear5);
        }
        PlayerPrefs.Save();
    }
    public static int GetClearGame(int charNo)
    {
        int clearCount = 0;
        if (charNo == 0)
        {
            clearCount = clear1;
        }
        if(charNo == 1)
        {
            clearCount = clear2;
        }
        if(charNo == 2)
        {
            clearCount = clear3;
        }
        if(charNo == 3)
        {
            clearCount = clear4;
        }
        if(charNo == 4)
        {
            clearCount = clear5;
        }
        return clearCount;
    }

    public static void AddhintAmount(int adder)
    {
        hint_sound = true;
        hintAmount += adder;
        PlayerPrefs.SetInt("Hint ammount", hintAmount);
        PlayerPrefs.Save();
    }

    public static void dechintAmount()
    {
        hintAmount --;
        PlayerPrefs.SetInt("Hint ammount", hintAmount);
        PlayerPrefs.Save();
    }

    public static void CreateAndLoadData()
    {
        canvideoads = true;
        if (PlayerPrefs.HasKey("Hint ammount"))
        {
            LoadData();
        }
        else
        {
            CreateData();
        }
    }

    public static void CreateData()
    {
        PlayerPrefs.SetInt("Hint ammount", 3);
        PlayerPrefs.SetInt("Clear1", 0);
        PlayerPrefs.SetInt("Clear2", 0);
        PlayerPrefs.SetInt("Clear3", 0);
        PlayerPrefs.SetInt("Clear4", 0);
        PlayerPrefs.SetInt("Clear5", 0);
        PlayerPrefs.Save();
    }
    private static void LoadData()
    {
        hintAmount = PlayerPrefs.GetInt("Hint ammount");
        clear1 = PlayerPrefs.GetInt("Clear1");
        clear2 = PlayerPrefs.GetInt("Clear2");
        clear3 = PlayerPrefs.GetInt("Clear3");
        clear4 = PlayerPrefs.GetInt("Clear4");
        clear5 = PlayerPrefs.GetInt("Clear5");
        best_score_map1 = PlayerPrefs.GetInt("Best map 1");
        best_score_map2 = PlayerPrefs.GetInt("Best map 2");
        best_score_map3 = PlayerPrefs.GetInt("Best map 3");
        best_score_map4 = PlayerPrefs.GetInt("Best map 4");
        best_score_map5 = PlayerPrefs.GetInt("Best map 5");
    }
}
