using System;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Turns the varint at the reader's current position back into a BattleTarget. The incoming
    /// value is never consulted, so whatever was there before is replaced, not merged. The caller
    /// must already have consumed the field header, because this method reads only the payload.
    /// </summary>
    private static TheWallData.Data.BattleTarget ReadBattleTarget(TheWallData.Data.BattleTarget value, ProtoReader reader)
    {
        // This starts as the zero-valued member, but the default branch never returns normally, so
        // a caller never receives this placeholder for an unknown number.
        TheWallData.Data.BattleTarget result = default(TheWallData.Data.BattleTarget);
        // Enum payloads are varint-encoded Int32s. A negative member would cost ten bytes on the
        // wire, while the small non-negative members here cost one or two.
        int number = reader.ReadInt32();
        // The case labels are the enum's own numeric values. Renumbering a BattleTarget member
        // therefore changes what old stored data decodes to, without any compile error. If two
        // members ever shared a number, the duplicate case labels would stop compilation.
        switch (number)
        {
            case (int)TheWallData.Data.BattleTarget.CenterEnemy:
                {
                    result = TheWallData.Data.BattleTarget.CenterEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopLeftEnemy:
                {
                    result = TheWallData.Data.BattleTarget.TopLeftEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomLeftEnemy:
                {
                    result = TheWallData.Data.BattleTarget.BottomLeftEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomEnemy:
                {
                    result = TheWallData.Data.BattleTarget.BottomEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopEnemy:
                {
                    result = TheWallData.Data.BattleTarget.TopEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopRightEnemy:
                {
                    result = TheWallData.Data.BattleTarget.TopRightEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomRightEnemy:
                {
                    result = TheWallData.Data.BattleTarget.BottomRightEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.Random:
                {
                    result = TheWallData.Data.BattleTarget.Random;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.Self:
                {
                    result = TheWallData.Data.BattleTarget.Self;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.CenterAlly:
                {
                    result = TheWallData.Data.BattleTarget.CenterAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopLeftAlly:
                {
                    result = TheWallData.Data.BattleTarget.TopLeftAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomLeftAlly:
                {
                    result = TheWallData.Data.BattleTarget.BottomLeftAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomAlly:
                {
                    result = TheWallData.Data.BattleTarget.BottomAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopAlly:
                {
                    result = TheWallData.Data.BattleTarget.TopAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.TopRightAlly:
                {
                    result = TheWallData.Data.BattleTarget.TopRightAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BottomRightAlly:
                {
                    result = TheWallData.Data.BattleTarget.BottomRightAlly;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.AllEnemies:
                {
                    result = TheWallData.Data.BattleTarget.AllEnemies;
                    break;
                }
            // The member name is kept exactly as declared in the enum, lower-case first letter
            // included.
            case (int)TheWallData.Data.BattleTarget.onlyUnit:
                {
                    result = TheWallData.Data.BattleTarget.onlyUnit;
                    break;
                }
            // None sits in the middle of the list rather than first, so its number is whatever the
            // enum declares, not necessarily zero. Do not assume that an absent or zero field
            // means None.
            case (int)TheWallData.Data.BattleTarget.None:
                {
                    result = TheWallData.Data.BattleTarget.None;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.Field:
                {
                    result = TheWallData.Data.BattleTarget.Field;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.Halfboard:
                {
                    result = TheWallData.Data.BattleTarget.Halfboard;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.AllAllies:
                {
                    result = TheWallData.Data.BattleTarget.AllAllies;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.OtherAllies:
                {
                    result = TheWallData.Data.BattleTarget.OtherAllies;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.AllHeroes:
                {
                    result = TheWallData.Data.BattleTarget.AllHeroes;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.AllPreworn:
                {
                    result = TheWallData.Data.BattleTarget.AllPreworn;
                    break;
                }
            // Any number with no member, including one written by a newer enum that added members,
            // ends up here. Decoding fails rather than silently mapping to a neighbouring value.
            default:
                {
                    // This is expected to throw, so the break and the return below exist only to
                    // satisfy the compiler's flow rules.
                    reader.ThrowEnumException(typeof(TheWallData.Data.BattleTarget), number);
                    break;
                }
        }
        // This is reached only for a recognised number.
        return result;
    }
    /// <summary>
    /// Writes a BattlePriorityTarget as field 1 with the Variant wire type, followed by its number.
    /// Read and write must agree on the field number and wire type, so changing either on one side
    /// only makes previously written data unreadable.
    /// </summary>
    private static void WriteBattlePriorityTarget(TheWallData.Data.BattlePriorityTarget value, ProtoWriter writer)
    {
        // The header must come before the payload. Writing the Int32 first would leave ProtoWriter
        // without a pending field and corrupt the stream.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Only declared members get a payload. A value cast from an arbitrary int falls to the
        // default branch after the header has already gone out, so the writer is left mid-field
        // when the error is raised.
        switch (value)
        {
            case TheWallData.Data.BattlePriorityTarget.Random:
                {
                    // The cast writes the member's numeric value, not its name. Renaming is free,
                    // but renumbering is a format change.
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.Random, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.Self:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.Self, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestHpEnemy:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestHpEnemy, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.LowestHpEnemy:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.LowestHpEnemy, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestAtkEnemy:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestAtkEnemy, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestDefEnemy:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestDefEnemy, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestHpAlly:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestHpAlly, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.LowestHpAlly:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.LowestHpAlly, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestAtkAlly:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestAtkAlly, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.HighestDefAlly:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.HighestDefAlly, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.WeakestType:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.WeakestType, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.AllTypes:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.AllTypes, writer);
                    break;
                }
            // An undeclared value, including combined flags if the enum were ever used that way,
            // is rejected here rather than written as a number the reader would then refuse.
            default:
                {
                    // The value is boxed so that the exception can report the offending enum
                    // value.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// This mirrors WriteBattlePriorityTarget's case set exactly. A member added to one switch but
    /// not the other can be written but never read back, or the reverse.
    /// </summary>
    private static TheWallData.Data.BattlePriorityTarget ReadBattlePriorityTarget(TheWallData.Data.BattlePriorityTarget value, ProtoReader reader)
    {
        // This placeholder is overwritten on every path that returns.
        TheWallData.Data.BattlePriorityTarget result = default(TheWallData.Data.BattlePriorityTarget);
        int number = reader.ReadInt32();
        // The switch is on the raw number, so it matches whatever the enum currently declares for
        // each member.
        switch (number)
        {
            case (int)TheWallData.Data.BattlePriorityTarget.Random:
                {
                    result = TheWallData.Data.BattlePriorityTarget.Random;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.Self:
                {
                    result = TheWallData.Data.BattlePriorityTarget.Self;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestHpEnemy:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestHpEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.LowestHpEnemy:
                {
                    result = TheWallData.Data.BattlePriorityTarget.LowestHpEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestAtkEnemy:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestAtkEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestDefEnemy:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestDefEnemy;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestHpAlly:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestHpAlly;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.LowestHpAlly:
                {
                    result = TheWallData.Data.BattlePriorityTarget.LowestHpAlly;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestAtkAlly:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestAtkAlly;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.HighestDefAlly:
                {
                    result = TheWallData.Data.BattlePriorityTarget.HighestDefAlly;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.WeakestType:
                {
                    result = TheWallData.Data.BattlePriorityTarget.WeakestType;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.AllTypes:
                {
                    result = TheWallData.Data.BattlePriorityTarget.AllTypes;
                    break;
                }
            // Rejects numbers outside the known set. This covers data produced by an enum with
            // more members than this one.
            default:
                {
                    // The exception carries both the enum type and the rejected number, which
                    // identifies the bad field in a large message.
                    reader.ThrowEnumException(typeof(TheWallData.Data.BattlePriorityTarget), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Same layout as the other writers: field 1, Variant, then the member's number.
    /// </summary>
    private static void WriteLocationType(TheWallData.Data.LocationType value, ProtoWriter writer)
    {
        // The field number is fixed at 1 because each enum is framed as a single-field value in
        // this model.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Nine position members are accepted. Any other value reaches the default branch after the
        // header has been written.
        switch (value)
        {
            case TheWallData.Data.LocationType.Left:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.Left, writer);
                    break;
                }
            case TheWallData.Data.LocationType.Right:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.Right, writer);
                    break;
                }
            case TheWallData.Data.LocationType.Top:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.Top, writer);
                    break;
                }
            case TheWallData.Data.LocationType.Bottom:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.Bottom, writer);
                    break;
                }
            case TheWallData.Data.LocationType.Center:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.Center, writer);
                    break;
                }
            case TheWallData.Data.LocationType.TopLeft:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.TopLeft, writer);
                    break;
                }
            case TheWallData.Data.LocationType.TopRight:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.TopRight, writer);
                    break;
                }
            case TheWallData.Data.LocationType.BottomLeft:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.BottomLeft, writer);
                    break;
                }
            case TheWallData.Data.LocationType.BottomRight:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocationType.BottomRight, writer);
                    break;
                }
            // Raised for any LocationType value without a case above.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Reads only the payload varint. The header for field 1 is expected to have been read by the
    /// caller.
    /// </summary>
    private static TheWallData.Data.LocationType ReadLocationType(TheWallData.Data.LocationType value, ProtoReader reader)
    {
        TheWallData.Data.LocationType result = default(TheWallData.Data.LocationType);
        int number = reader.ReadInt32();
        // Case order does not matter for matching, because the comparison is on each member's
        // numeric value.
        switch (number)
        {
            case (int)TheWallData.Data.LocationType.Left:
                {
                    result = TheWallData.Data.LocationType.Left;
                    break;
                }
            case (int)TheWallData.Data.LocationType.Right:
                {
                    result = TheWallData.Data.LocationType.Right;
                    break;
                }
            case (int)TheWallData.Data.LocationType.Top:
                {
                    result = TheWallData.Data.LocationType.Top;
                    break;
                }
            case (int)TheWallData.Data.LocationType.Bottom:
                {
                    result = TheWallData.Data.LocationType.Bottom;
                    break;
                }
            case (int)TheWallData.Data.LocationType.Center:
                {
                    result = TheWallData.Data.LocationType.Center;
                    break;
                }
            case (int)TheWallData.Data.LocationType.TopLeft:
                {
                    result = TheWallData.Data.LocationType.TopLeft;
                    break;
                }
            case (int)TheWallData.Data.LocationType.TopRight:
                {
                    result = TheWallData.Data.LocationType.TopRight;
                    break;
                }
            case (int)TheWallData.Data.LocationType.BottomLeft:
                {
                    result = TheWallData.Data.LocationType.BottomLeft;
                    break;
                }
            case (int)TheWallData.Data.LocationType.BottomRight:
                {
                    result = TheWallData.Data.LocationType.BottomRight;
                    break;
                }
            // An unknown position is an error, not a fallback to Center or to the zero member.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.LocationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Currency members are written by number, so stored balances or prices keyed by currency
    /// depend on these numbers staying fixed.
    /// </summary>
    private static void WriteCurrencies(TheWallData.Data.Currencies value, ProtoWriter writer)
    {
        // The header precedes the payload, as it does in every writer here.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // None is a real member and is written like any other. It is not skipped as an empty
            // value.
            case TheWallData.Data.Currencies.None:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.None, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Gold:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Gold, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Chakra:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Chakra, writer);
                    break;
                }
            case TheWallData.Data.Currencies.RedHardCurrency:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.RedHardCurrency, writer);
                    break;
                }
            case TheWallData.Data.Currencies.BlueSoftCurrency:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.BlueSoftCurrency, writer);
                    break;
                }
            case TheWallData.Data.Currencies.WildStone:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.WildStone, writer);
                    break;
                }
            case TheWallData.Data.Currencies.YellowSoftCurrency:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.YellowSoftCurrency, writer);
                    break;
                }
            // The member name, suffix included, is used exactly as declared.
            case TheWallData.Data.Currencies.FactionCurrency_1:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.FactionCurrency_1, writer);
                    break;
                }
            case TheWallData.Data.Currencies.PvpMoney:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.PvpMoney, writer);
                    break;
                }
            case TheWallData.Data.Currencies.TournamentCurrency:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.TournamentCurrency, writer);
                    break;
                }
            case TheWallData.Data.Currencies.GuildCurrency:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.GuildCurrency, writer);
                    break;
                }
            // A currency value with no member is refused here instead of being written as a raw
            // number.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteCurrencies. Both switches must list the same members.
    /// </summary>
    private static TheWallData.Data.Currencies ReadCurrencies(TheWallData.Data.Currencies value, ProtoReader reader)
    {
        // The zero-valued member is only a placeholder; see the default branch.
        TheWallData.Data.Currencies result = default(TheWallData.Data.Currencies);
        int number = reader.ReadInt32();
        switch (number)
        {
            // Reading None yields None, which is distinct from a failed read, because failures
            // throw instead of returning.
            case (int)TheWallData.Data.Currencies.None:
                {
                    result = TheWallData.Data.Currencies.None;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Gold:
                {
                    result = TheWallData.Data.Currencies.Gold;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Chakra:
                {
                    result = TheWallData.Data.Currencies.Chakra;
                    break;
                }
            case (int)TheWallData.Data.Currencies.RedHardCurrency:
                {
                    result = TheWallData.Data.Currencies.RedHardCurrency;
                    break;
                }
            case (int)TheWallData.Data.Currencies.BlueSoftCurrency:
                {
                    result = TheWallData.Data.Currencies.BlueSoftCurrency;
                    break;
                }
            case (int)TheWallData.Data.Currencies.WildStone:
                {
                    result = TheWallData.Data.Currencies.WildStone;
                    break;
                }
            case (int)TheWallData.Data.Currencies.YellowSoftCurrency:
                {
                    result = TheWallData.Data.Currencies.YellowSoftCurrency;
                    break;
                }
            case (int)TheWallData.Data.Currencies.FactionCurrency_1:
                {
                    result = TheWallData.Data.Currencies.FactionCurrency_1;
                    break;
                }
            case (int)TheWallData.Data.Currencies.PvpMoney:
                {
                    result = TheWallData.Data.Currencies.PvpMoney;
                    break;
                }
            case (int)TheWallData.Data.Currencies.TournamentCurrency:
                {
                    result = TheWallData.Data.Currencies.TournamentCurrency;
                    break;
                }
            case (int)TheWallData.Data.Currencies.GuildCurrency:
                {
                    result = TheWallData.Data.Currencies.GuildCurrency;
                    break;
                }
            // A currency number this build does not know stops decoding of the whole message.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.Currencies), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes a GameAnimationType as field 1, Variant.
    /// </summary>
    private static void WriteGameAnimationType(TheWallData.Data.GameAnimationType value, ProtoWriter writer)
    {
        // The header is written unconditionally, before the value is validated below.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.GameAnimationType.Panning:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Panning, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Emitter:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Emitter, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Grow:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Grow, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.DamageFlash:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DamageFlash, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.FlyAtk:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.FlyAtk, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.BasicAttack:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.BasicAttack, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.AbsorbAttack:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.AbsorbAttack, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.HorizontalShake:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.HorizontalShake, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.VerticalShake:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.VerticalShake, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Spin:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Spin, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.BaseAnim:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.BaseAnim, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Jump:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Jump, writer);
                    break;
                }
            // Count is accepted and written like an ordinary member, so a stored Count value
            // round-trips unchanged.
            case TheWallData.Data.GameAnimationType.Count:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Count, writer);
                    break;
                }
            // Reached for any value without a case, including any number above Count produced by a
            // cast.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteGameAnimationType. Count is readable too, so data containing it decodes
    /// without error.
    /// </summary>
    private static TheWallData.Data.GameAnimationType ReadGameAnimationType(TheWallData.Data.GameAnimationType value, ProtoReader reader)
    {
        TheWallData.Data.GameAnimationType result = default(TheWallData.Data.GameAnimationType);
        // The payload is a single varint. Nothing else in the field is consumed.
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.GameAnimationType.Panning:
                {
                    result = TheWallData.Data.GameAnimationType.Panning;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Emitter:
                {
                    result = TheWallData.Data.GameAnimationType.Emitter;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Grow:
                {
                    result = TheWallData.Data.GameAnimationType.Grow;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.DamageFlash:
                {
                    result = TheWallData.Data.GameAnimationType.DamageFlash;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.FlyAtk:
                {
                    result = TheWallData.Data.GameAnimationType.FlyAtk;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.BasicAttack:
                {
                    result = TheWallData.Data.GameAnimationType.BasicAttack;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.AbsorbAttack:
                {
                    result = TheWallData.Data.GameAnimationType.AbsorbAttack;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.HorizontalShake:
                {
                    result = TheWallData.Data.GameAnimationType.HorizontalShake;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.VerticalShake:
                {
                    result = TheWallData.Data.GameAnimationType.VerticalShake;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Spin:
                {
                    result = TheWallData.Data.GameAnimationType.Spin;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.BaseAnim:
                {
                    result = TheWallData.Data.GameAnimationType.BaseAnim;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Jump:
                {
                    result = TheWallData.Data.GameAnimationType.Jump;
                    break;
                }
            // Count is matched by its own numeric value, just like the other members.
            case (int)TheWallData.Data.GameAnimationType.Count:
                {
                    result = TheWallData.Data.GameAnimationType.Count;
                    break;
                }
            // Unknown animation numbers are rejected rather than clamped into range.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.GameAnimationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes a GenericResourceType as field 1, Variant.
    /// </summary>
    private static void WriteGenericResourceType(TheWallData.Data.GenericResourceType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.GenericResourceType.Texture:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Texture, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.AudioClip:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.AudioClip, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Json:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Json, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Prefab:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Prefab, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Atlas:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Atlas, writer);
                    break;
                }
            // Other is an explicit member with its own number. Values without a case do not fall
            // back to it; they fail in the default branch.
            case TheWallData.Data.GenericResourceType.Other:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Other, writer);
                    break;
                }
            // Raised for undeclared resource types.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteGenericResourceType. The value argument is ignored.
    /// </summary>
    private static TheWallData.Data.GenericResourceType ReadGenericResourceType(TheWallData.Data.GenericResourceType value, ProtoReader reader)
    {
        TheWallData.Data.GenericResourceType result = default(TheWallData.Data.GenericResourceType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.GenericResourceType.Texture:
                {
                    result = TheWallData.Data.GenericResourceType.Texture;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.AudioClip:
                {
                    result = TheWallData.Data.GenericResourceType.AudioClip;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Json:
                {
                    result = TheWallData.Data.GenericResourceType.Json;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Prefab:
                {
                    result = TheWallData.Data.GenericResourceType.Prefab;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Atlas:
                {
                    result = TheWallData.Data.GenericResourceType.Atlas;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Other:
                {
                    result = TheWallData.Data.GenericResourceType.Other;
                    break;
                }
            // A number outside the six members is an error, not Other.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.GenericResourceType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes an IslandLocationType as field 1, Variant. This enum is separate from LocationType,
    /// so equal names such as Left may carry different numbers.
    /// </summary>
    private static void WriteIslandLocationType(TheWallData.Data.IslandLocationType value, ProtoWriter writer)
    {
        // Header first, then payload.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.IslandLocationType.Right:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.IslandLocationType.Right, writer);
                    break;
                }
            case TheWallData.Data.IslandLocationType.Center:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.IslandLocationType.Center, writer);
                    break;
                }
            case TheWallData.Data.IslandLocationType.Left:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.IslandLocationType.Left, writer);
                    break;
                }
            // Raised for any value other than the three island positions.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteIslandLocationType. A LocationType number must not be fed here, because the
    /// two enums are matched independently.
    /// </summary>
    private static TheWallData.Data.IslandLocationType ReadIslandLocationType(TheWallData.Data.IslandLocationType value, ProtoReader reader)
    {
        TheWallData.Data.IslandLocationType result = default(TheWallData.Data.IslandLocationType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.IslandLocationType.Right:
                {
                    result = TheWallData.Data.IslandLocationType.Right;
                    break;
                }
            case (int)TheWallData.Data.IslandLocationType.Center:
                {
                    result = TheWallData.Data.IslandLocationType.Center;
                    break;
                }
            case (int)TheWallData.Data.IslandLocationType.Left:
                {
                    result = TheWallData.Data.IslandLocationType.Left;
                    break;
                }
            // An unrecognised island position stops the read.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.IslandLocationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes the action type nested in LocalNotificationData as field 1, Variant.
    /// </summary>
    private static void WriteDisplayActionType(TheWallData.Data.LocalNotificationData.DisplayActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            // The member names keep their lower-case spelling from the enum declaration.
            case TheWallData.Data.LocalNotificationData.DisplayActionType.openUrl:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocalNotificationData.DisplayActionType.openUrl, writer);
                    break;
                }
            case TheWallData.Data.LocalNotificationData.DisplayActionType.bootGame:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocalNotificationData.DisplayActionType.bootGame, writer);
                    break;
                }
            // Any action other than the two listed is refused at write time.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteDisplayActionType. Only the two declared actions can be read back.
    /// </summary>
    private static TheWallData.Data.LocalNotificationData.DisplayActionType ReadDisplayActionType(TheWallData.Data.LocalNotificationData.DisplayActionType value, ProtoReader reader)
    {
        TheWallData.Data.LocalNotificationData.DisplayActionType result = default(TheWallData.Data.LocalNotificationData.DisplayActionType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.LocalNotificationData.DisplayActionType.openUrl:
                {
                    result = TheWallData.Data.LocalNotificationData.DisplayActionType.openUrl;
                    break;
                }
            case (int)TheWallData.Data.LocalNotificationData.DisplayActionType.bootGame:
                {
                    result = TheWallData.Data.LocalNotificationData.DisplayActionType.bootGame;
                    break;
                }
            // An unknown action number throws rather than defaulting to either action.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.LocalNotificationData.DisplayActionType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes a QuestType as field 1, Variant.
    /// </summary>
    private static void WriteQuestType(TheWallData.Data.QuestType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.QuestType.Character:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestType.Character, writer);
                    break;
                }
            case TheWallData.Data.QuestType.Nature:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestType.Nature, writer);
                    break;
                }
            case TheWallData.Data.QuestType.Island:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestType.Island, writer);
                    break;
                }
            case TheWallData.Data.QuestType.Destroying:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestType.Destroying, writer);
                    break;
                }
            // Raised for undeclared quest types.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteQuestType.
    /// </summary>
    private static TheWallData.Data.QuestType ReadQuestType(TheWallData.Data.QuestType value, ProtoReader reader)
    {
        TheWallData.Data.QuestType result = default(TheWallData.Data.QuestType);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.QuestType.Character:
                {
                    result = TheWallData.Data.QuestType.Character;
                    break;
                }
            case (int)TheWallData.Data.QuestType.Nature:
                {
                    result = TheWallData.Data.QuestType.Nature;
                    break;
                }
            case (int)TheWallData.Data.QuestType.Island:
                {
                    result = TheWallData.Data.QuestType.Island;
                    break;
                }
            case (int)TheWallData.Data.QuestType.Destroying:
                {
                    result = TheWallData.Data.QuestType.Destroying;
                    break;
                }
            // An unknown quest-type number fails decoding.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.QuestType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes a QuestCategory as field 1, Variant. This is a separate enum from QuestType with its
    /// own numbering.
    /// </summary>
    private static void WriteQuestCategory(TheWallData.Data.QuestCategory value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.QuestCategory.Daily:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestCategory.Daily, writer);
                    break;
                }
            case TheWallData.Data.QuestCategory.Weekly:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestCategory.Weekly, writer);
                    break;
                }
            case TheWallData.Data.QuestCategory.Adventure:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.QuestCategory.Adventure, writer);
                    break;
                }
            // Raised for any category other than the three listed.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteQuestCategory.
    /// </summary>
    private static TheWallData.Data.QuestCategory ReadQuestCategory(TheWallData.Data.QuestCategory value, ProtoReader reader)
    {
        TheWallData.Data.QuestCategory result = default(TheWallData.Data.QuestCategory);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.QuestCategory.Daily:
                {
                    result = TheWallData.Data.QuestCategory.Daily;
                    break;
                }
            case (int)TheWallData.Data.QuestCategory.Weekly:
                {
                    result = TheWallData.Data.QuestCategory.Weekly;
                    break;
                }
            case (int)TheWallData.Data.QuestCategory.Adventure:
                {
                    result = TheWallData.Data.QuestCategory.Adventure;
                    break;
                }
            // An unknown category number fails decoding.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.QuestCategory), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes an AISkillGoal as field 1, Variant.
    /// </summary>
    private static void WriteAISkillGoal(TheWallData.Data.AISkillGoal value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.AISkillGoal.TryToKill:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.TryToKill, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.PanicMode:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.PanicMode, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.HealAllies:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.HealAllies, writer);
                    break;
                }
            // Underscored names are matched exactly as declared.
            case TheWallData.Data.AISkillGoal.BuffAllies_All:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.BuffAllies_All, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.CounterAllies_All:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.CounterAllies_All, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.DebuffEnemies_All:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.DebuffEnemies_All, writer);
                    break;
                }
            // Raised for undeclared goals.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteAISkillGoal. The six cases here must match the six there.
    /// </summary>
    private static TheWallData.Data.AISkillGoal ReadAISkillGoal(TheWallData.Data.AISkillGoal value, ProtoReader reader)
    {
        TheWallData.Data.AISkillGoal result = default(TheWallData.Data.AISkillGoal);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.AISkillGoal.TryToKill:
                {
                    result = TheWallData.Data.AISkillGoal.TryToKill;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.PanicMode:
                {
                    result = TheWallData.Data.AISkillGoal.PanicMode;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.HealAllies:
                {
                    result = TheWallData.Data.AISkillGoal.HealAllies;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.BuffAllies_All:
                {
                    result = TheWallData.Data.AISkillGoal.BuffAllies_All;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.CounterAllies_All:
                {
                    result = TheWallData.Data.AISkillGoal.CounterAllies_All;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.DebuffEnemies_All:
                {
                    result = TheWallData.Data.AISkillGoal.DebuffEnemies_All;
                    break;
                }
            // An unknown goal number fails decoding.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.AISkillGoal), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes an AISkillZone as field 1, Variant. Only the two declared zones are accepted.
    /// </summary>
    private static void WriteAISkillZone(TheWallData.Data.AISkillZone value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TheWallData.Data.AISkillZone.GeneralSkill:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillZone.GeneralSkill, writer);
                    break;
                }
            case TheWallData.Data.AISkillZone.Boss:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillZone.Boss, writer);
                    break;
                }
            // Raised for any other zone value.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteAISkillZone.
    /// </summary>
    private static TheWallData.Data.AISkillZone ReadAISkillZone(TheWallData.Data.AISkillZone value, ProtoReader reader)
    {
        TheWallData.Data.AISkillZone result = default(TheWallData.Data.AISkillZone);
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.AISkillZone.GeneralSkill:
                {
                    result = TheWallData.Data.AISkillZone.GeneralSkill;
                    break;
                }
            case (int)TheWallData.Data.AISkillZone.Boss:
                {
                    result = TheWallData.Data.AISkillZone.Boss;
                    break;
                }
            // An unknown zone number fails decoding.
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.AISkillZone), number);
                    break;
                }
        }
        return result;
    }
}
