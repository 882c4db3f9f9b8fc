using System;
using System.IO;
using MyJson;

/// <summary>
/// Loads a shop table from the JSON file named by the first argument and prints its best offers.
/// </summary>
public class Program
{
    public static void Main(string[] args)
    {
        LibShopInfo shop = new LibShopInfo();
        shop.Init(JsonNode_Array.Parse(File.ReadAllText(args[0])));

        Print("diamond", shop.getBestDiamond());
        Print("coin", shop.getBestCoin());
        Print("power", shop.getBestPower());
    }

    private static void Print(string name, SingleShopInfo info)
    {
        Console.WriteLine("best " + name + ": id " + info.m_id + ", " + info.m_trueNumber + " for " + info.m_cost);
    }
}
