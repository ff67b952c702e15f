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
            case (int)TheWallData.Data.BattleTarget.HERO:
                {
                    result = TheWallData.Data.BattleTarget.HERO;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.BEAST:
                {
                    result = TheWallData.Data.BattleTarget.BEAST;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.HERO_AND_BEAST:
                {
                    result = TheWallData.Data.BattleTarget.HERO_AND_BEAST;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION:
                {
                    result = TheWallData.Data.BattleTarget.LEGION;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_RANDOM_ROW:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_RANDOM_ROW;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_SAME_ROW:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_SAME_ROW;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_SAME_ROW_AND_BEAST:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_SAME_ROW_AND_BEAST;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE0:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE0;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE1:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE1;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE2:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE2;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE3:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE3;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE4:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE4;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_LINE5:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_LINE5;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_ROWINFRONT:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_ROWINFRONT;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_FRONT:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_FRONT;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_BACK:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_BACK;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_MAGE:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_MAGE;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_ARCHER:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_ARCHER;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_TANK:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_TANK;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_SOLDIER:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_SOLDIER;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_HEALER:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_HEALER;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_THIEF:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_THIEF;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.LEGION_BRUTE:
                {
                    result = TheWallData.Data.BattleTarget.LEGION_BRUTE;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.RANDOM:
                {
                    result = TheWallData.Data.BattleTarget.RANDOM;
                    break;
                }
            case (int)TheWallData.Data.BattleTarget.ALL:
                {
                    result = TheWallData.Data.BattleTarget.ALL;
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
            case TheWallData.Data.BattlePriorityTarget.RANDOM:
                {
                    // The cast writes the member's numeric value, not its name. Renaming is free,
                    // but renumbering is a format change.
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.RANDOM, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.RANDOM_ROW:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.RANDOM_ROW, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.CLOSEST:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.CLOSEST, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SAME_ROW_FRONT:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SAME_ROW_FRONT, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SAME_ROW_BACK:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SAME_ROW_BACK, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.CENTER:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.CENTER, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SAME_ROW:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SAME_ROW, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.SAME_COLUMN:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.SAME_COLUMN, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.FRONT:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.FRONT, writer);
                    break;
                }
            case TheWallData.Data.BattlePriorityTarget.BACK:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.BattlePriorityTarget.BACK, writer);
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
            case (int)TheWallData.Data.BattlePriorityTarget.RANDOM:
                {
                    result = TheWallData.Data.BattlePriorityTarget.RANDOM;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.RANDOM_ROW:
                {
                    result = TheWallData.Data.BattlePriorityTarget.RANDOM_ROW;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.CLOSEST:
                {
                    result = TheWallData.Data.BattlePriorityTarget.CLOSEST;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SAME_ROW_FRONT:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SAME_ROW_FRONT;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SAME_ROW_BACK:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SAME_ROW_BACK;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.CENTER:
                {
                    result = TheWallData.Data.BattlePriorityTarget.CENTER;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SELF_GRIDPOSITION_MINUS_SELF;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SAME_ROW:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SAME_ROW;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.SAME_COLUMN:
                {
                    result = TheWallData.Data.BattlePriorityTarget.SAME_COLUMN;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.FRONT:
                {
                    result = TheWallData.Data.BattlePriorityTarget.FRONT;
                    break;
                }
            case (int)TheWallData.Data.BattlePriorityTarget.BACK:
                {
                    result = TheWallData.Data.BattlePriorityTarget.BACK;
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
            case TheWallData.Data.Currencies.Diamonds:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Diamonds, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Upgrade:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Upgrade, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Point:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Point, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Nutrition:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Nutrition, writer);
                    break;
                }
            case TheWallData.Data.Currencies.FreePoint:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.FreePoint, writer);
                    break;
                }
            case TheWallData.Data.Currencies.vipPoint:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.vipPoint, writer);
                    break;
                }
            case TheWallData.Data.Currencies.FreeTry:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.FreeTry, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Random:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Random, writer);
                    break;
                }
            case TheWallData.Data.Currencies.Irrational:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.Currencies.Irrational, writer);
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
            case (int)TheWallData.Data.Currencies.Diamonds:
                {
                    result = TheWallData.Data.Currencies.Diamonds;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Upgrade:
                {
                    result = TheWallData.Data.Currencies.Upgrade;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Point:
                {
                    result = TheWallData.Data.Currencies.Point;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Nutrition:
                {
                    result = TheWallData.Data.Currencies.Nutrition;
                    break;
                }
            case (int)TheWallData.Data.Currencies.FreePoint:
                {
                    result = TheWallData.Data.Currencies.FreePoint;
                    break;
                }
            case (int)TheWallData.Data.Currencies.vipPoint:
                {
                    result = TheWallData.Data.Currencies.vipPoint;
                    break;
                }
            case (int)TheWallData.Data.Currencies.FreeTry:
                {
                    result = TheWallData.Data.Currencies.FreeTry;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Random:
                {
                    result = TheWallData.Data.Currencies.Random;
                    break;
                }
            case (int)TheWallData.Data.Currencies.Irrational:
                {
                    result = TheWallData.Data.Currencies.Irrational;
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
            case TheWallData.Data.GameAnimationType.None:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.None, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Move:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Move, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Rotate:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Rotate, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Scale:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Scale, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.Fade:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.Fade, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.MoveThenRotateThenMove:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.MoveThenRotateThenMove, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.ScaleThenMove:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.ScaleThenMove, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.MoveThenRotate:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.MoveThenRotate, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.DRAFT_Slide:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DRAFT_Slide, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.DRAFT_Expand:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DRAFT_Expand, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation, writer);
                    break;
                }
            case TheWallData.Data.GameAnimationType.DRAFT_Bubble:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DRAFT_Bubble, writer);
                    break;
                }
            // DRAFT_CameraShake is accepted and written like an ordinary member, so a stored value
            // round-trips unchanged.
            case TheWallData.Data.GameAnimationType.DRAFT_CameraShake:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GameAnimationType.DRAFT_CameraShake, writer);
                    break;
                }
            // Reached for any value without a case, including any number above DRAFT_CameraShake produced by a
            // cast.
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Pairs with WriteGameAnimationType. DRAFT_CameraShake is readable too, so data containing it decodes
    /// without error.
    /// </summary>
    private static TheWallData.Data.GameAnimationType ReadGameAnimationType(TheWallData.Data.GameAnimationType value, ProtoReader reader)
    {
        TheWallData.Data.GameAnimationType result = default(TheWallData.Data.GameAnimationType);
        // The payload is a single varint. Nothing else in the field is consumed.
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TheWallData.Data.GameAnimationType.None:
                {
                    result = TheWallData.Data.GameAnimationType.None;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Move:
                {
                    result = TheWallData.Data.GameAnimationType.Move;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Rotate:
                {
                    result = TheWallData.Data.GameAnimationType.Rotate;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Scale:
                {
                    result = TheWallData.Data.GameAnimationType.Scale;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.Fade:
                {
                    result = TheWallData.Data.GameAnimationType.Fade;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.MoveThenRotateThenMove:
                {
                    result = TheWallData.Data.GameAnimationType.MoveThenRotateThenMove;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.ScaleThenMove:
                {
                    result = TheWallData.Data.GameAnimationType.ScaleThenMove;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.MoveThenRotate:
                {
                    result = TheWallData.Data.GameAnimationType.MoveThenRotate;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.DRAFT_Slide:
                {
                    result = TheWallData.Data.GameAnimationType.DRAFT_Slide;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.DRAFT_Expand:
                {
                    result = TheWallData.Data.GameAnimationType.DRAFT_Expand;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation:
                {
                    result = TheWallData.Data.GameAnimationType.DRAFT_MovementThenRotation;
                    break;
                }
            case (int)TheWallData.Data.GameAnimationType.DRAFT_Bubble:
                {
                    result = TheWallData.Data.GameAnimationType.DRAFT_Bubble;
                    break;
                }
            // DRAFT_CameraShake is matched by its own numeric value, just like the other members.
            case (int)TheWallData.Data.GameAnimationType.DRAFT_CameraShake:
                {
                    result = TheWallData.Data.GameAnimationType.DRAFT_CameraShake;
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
            case TheWallData.Data.GenericResourceType.Gold:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Gold, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Influence:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Influence, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Crystals:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Crystals, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Meteorites:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Meteorites, writer);
                    break;
                }
            case TheWallData.Data.GenericResourceType.Gems:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Gems, writer);
                    break;
                }
            // Other is an explicit member with its own number. Values without a case do not fall
            // back to it; they fail in the default branch.
            case TheWallData.Data.GenericResourceType.Score:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Score, writer);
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
            case (int)TheWallData.Data.GenericResourceType.Gold:
                {
                    result = TheWallData.Data.GenericResourceType.Gold;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Influence:
                {
                    result = TheWallData.Data.GenericResourceType.Influence;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Crystals:
                {
                    result = TheWallData.Data.GenericResourceType.Crystals;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Meteorites:
                {
                    result = TheWallData.Data.GenericResourceType.Meteorites;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Gems:
                {
                    result = TheWallData.Data.GenericResourceType.Gems;
                    break;
                }
            case (int)TheWallData.Data.GenericResourceType.Score:
                {
                    result = TheWallData.Data.GenericResourceType.Score;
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
            case TheWallData.Data.LocalNotificationData.DisplayActionType.SHOW:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocalNotificationData.DisplayActionType.SHOW, writer);
                    break;
                }
            case TheWallData.Data.LocalNotificationData.DisplayActionType.HIDE:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.LocalNotificationData.DisplayActionType.HIDE, writer);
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
            case (int)TheWallData.Data.LocalNotificationData.DisplayActionType.SHOW:
                {
                    result = TheWallData.Data.LocalNotificationData.DisplayActionType.SHOW;
                    break;
                }
            case (int)TheWallData.Data.LocalNotificationData.DisplayActionType.HIDE:
                {
                    result = TheWallData.Data.LocalNotificationData.DisplayActionType.HIDE;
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
            case TheWallData.Data.AISkillGoal.OFFENSIVE:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.OFFENSIVE, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.RECOVERY:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.RECOVERY, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.DEFENSIVE:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.DEFENSIVE, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.BUFF:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.BUFF, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.DEBUFF:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.DEBUFF, writer);
                    break;
                }
            case TheWallData.Data.AISkillGoal.ULTIMATE:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillGoal.ULTIMATE, writer);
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
            case (int)TheWallData.Data.AISkillGoal.OFFENSIVE:
                {
                    result = TheWallData.Data.AISkillGoal.OFFENSIVE;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.RECOVERY:
                {
                    result = TheWallData.Data.AISkillGoal.RECOVERY;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.DEFENSIVE:
                {
                    result = TheWallData.Data.AISkillGoal.DEFENSIVE;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.BUFF:
                {
                    result = TheWallData.Data.AISkillGoal.BUFF;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.DEBUFF:
                {
                    result = TheWallData.Data.AISkillGoal.DEBUFF;
                    break;
                }
            case (int)TheWallData.Data.AISkillGoal.ULTIMATE:
                {
                    result = TheWallData.Data.AISkillGoal.ULTIMATE;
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
            case TheWallData.Data.AISkillZone.MONO:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillZone.MONO, writer);
                    break;
                }
            case TheWallData.Data.AISkillZone.AREA:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.AISkillZone.AREA, writer);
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
            case (int)TheWallData.Data.AISkillZone.MONO:
                {
                    result = TheWallData.Data.AISkillZone.MONO;
                    break;
                }
            case (int)TheWallData.Data.AISkillZone.AREA:
                {
                    result = TheWallData.Data.AISkillZone.AREA;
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
