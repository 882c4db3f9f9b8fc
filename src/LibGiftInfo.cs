/*
 * The gift table: rows of SingleGiftInfo, loaded by Init and found by id.
 */
using MyJson;

public class LibGiftInfo : BaseInfoLib<SingleGiftInfo>
{
}
