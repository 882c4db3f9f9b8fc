/*
 * Holds one store entry read from JSON. It holds a weapon id and level parsed from an item string,
 * a name, a use range and cost type mapped from numeric codes, a price and a times count.
 */
using System;
using System.Collections.Generic;
using MyJson;

public class SingleRWStoreInfo : BaseSingleInfo
{
    private int _weaponId;
    private int _level;
    private string _name;
    private useRangeType _useRange;
    private costType _costType;
    private int _price;
    private int _times;

    public SingleRWStoreInfo() : base() { }

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }

        //base
        _id = record["id"].AsInt();

        string item = record["item"].ToString();
        // The item needs at least two colon-separated parts, so "12:3" gives weapon 12 and level
        // 3. A string with no colon makes vars[1] throw IndexOutOfRangeException, and a
        // non-numeric part makes int.Parse throw.
        string[] vars = item.Split(':');

        //weapon
        _weaponId = int.Parse(vars[0]);
        _level = int.Parse(vars[1]);

        _name = record["name"].ToString();
        // Codes 0 to 5 map in turn to buff, level, endless, boss, limit and power. Any other code
        // leaves _useRange at the enum's zero value.
        switch(record["shop"].AsInt())
        {
            case 0:
                {
                    _useRange = useRangeType.buff;
                }
                break;
            case 1:
                {
                    _useRange = useRangeType.level;
                }
                break;
            case 2:
                {
                    _useRange = useRangeType.endless;
                }
                break;
            case 3:
                {
                    _useRange = useRangeType.boss;
               }
               break;
            case 4:
               {
                   _useRange = useRangeType.limit;
               }
                break;
            case 5:
               {
                   _useRange = useRangeType.power;
               }
                break;
        }

        // Only 1 (coin) and 2 (diamond) are mapped. Any other code, 0 included, leaves _costType
        // at the enum's zero value.
        switch(record["costType"].AsInt())
        {
            case 1:
                {
                    _costType = costType.coin;
                }
                break;
            case 2:
                {
                    _costType = costType.diamond;
                }
                break;
        }

        _price = record["costValue"].AsInt();
        _times = record["time"].AsInt();
        return true;
    }

    public int m_weaponId
    {
        get { return _weaponId; }
    }
    
    public int m_level
    {
        get { return _level; }
    }

    public string m_name
    {
        get { return _name; }
    }

    public useRangeType m_useRange
    {
        get { return _useRange; }
    }

    public costType m_costType
    {
        get { return _costType; }
    }

    public int m_price
    {
        get { return _price; }
    }

    public int m_times
    {
        get { return _times; }
    }
}
