/*
 * Holds one shop row: icon, shop type, item id, counts, cost type, cost and label. The true and
 * plus counts are stored with -1 as an unset marker and reported as 0.
 */
using System.Collections.Generic;
using MyJson;

public class SingleShopInfo : BaseSingleInfo
{
    private string _icon;
	private int _type;
	private int _itemid;
	private int _number;
	private int _truenumber;
	private int _plusnumber;
	private int _costtype;
	private int _cost;
	private string _label;

    public SingleShopInfo():base(){}

    public override bool Init(IDictionary<string, IJsonNode> record)
    {
        if (record["id"].ToString() == "null")
        {
            return false;
        }
        // base
        _id = record["id"].AsInt();

		_icon		= record["icon"].ToString();
		_type		= record["type"].AsInt();
        _itemid		= record["itemid"].AsInt();
		_number		= record["number"].AsInt();
		// InitValue is given -1 as the fallback. The getters below turn -1 into 0, so a stored -1
		// and a stored 0 read the same.
		_truenumber		= InitValue(record["truenumber"],-1);
		_plusnumber		= InitValue(record["plusnumber"],-1);
		_costtype		= record["costtype"].AsInt();
		_cost		= record["cost"].AsInt();
		_label = record["label"].ToString ();

        return true;
    }
    public string m_icon
    {
        get{ return _icon; }
    }

	public ShopType m_type
	{
        // The int is cast to ShopType without a range check. LibShopInfo sorts records into its
        // diamond, coin and power lists by this value.
        get{ return (ShopType)_type; }
	}

	public int m_itemid
	{
		get{ return _itemid; }
	}

	public int m_number
	{
		get{ return _number; }
	}
	public int m_trueNumber
	{
		get{ return _truenumber == -1 ? 0 : _truenumber; }
	}
	public int m_plusNumber
	{
		get{ return _plusnumber == -1 ? 0 : _plusnumber; }
	}
	public int m_costType
	{
		get{ return _costtype; }
	}
	public int m_cost
	{
		get{ return _cost; }
	}
	public string m_label
	{
        get { return _label; }
	}
}
