// Does the game scripts' part: loads the saved data at start, records a score for a map,
// counts a clear for a character, uses a hint, and prints what is saved.
using System;

if (args.Length < 3)
{
    Console.WriteLine("usage: example <map 1-5> <score> <character 0-4>");
    return 2;
}

SaveManager.CreateAndLoadData();

Action<int>[] setscore = { SaveManager.Setscore_map1, SaveManager.Setscore_map2, SaveManager.Setscore_map3, SaveManager.Setscore_map4, SaveManager.Setscore_map5 };
Func<int>[] getscore = { SaveManager.Getscore_map1, SaveManager.Getscore_map2, SaveManager.Getscore_map3, SaveManager.Getscore_map4, SaveManager.Getscore_map5 };
Func<int>[] getbest = { SaveManager.Getbest_score_map1, SaveManager.Getbest_score_map2, SaveManager.Getbest_score_map3, SaveManager.Getbest_score_map4, SaveManager.Getbest_score_map5 };

int map = int.Parse(args[0]) - 1;
setscore[map](int.Parse(args[1]));
SaveManager.char_use = int.Parse(args[2]);
SaveManager.AddClearGame();
SaveManager.dechintAmount();

Console.WriteLine($"map {map + 1}: score {getscore[map]()}, best {getbest[map]()}");
Console.WriteLine($"hints left: {SaveManager.GetHint()}");
Console.WriteLine($"character {SaveManager.char_use} clears: {SaveManager.GetClearGame(SaveManager.char_use)}");
return 0;
