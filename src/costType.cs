public enum costType
{
    /// <summary>
    /// coin is 0, diamond 1; the weapon store's costType 1 reads as coin, 2 as diamond.
    /// </summary>
    coin,
    diamond,
}
