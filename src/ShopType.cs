/// <summary>
/// Shop kinds 0 to 2, matching the shop rows' type column.
/// </summary>
public enum ShopType
{
    SHOP_DIAMOND,
    SHOP_COIN,
    SHOP_POWER,
}
