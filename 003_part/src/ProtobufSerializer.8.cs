/*
 * Translates the game's enum values to and from protobuf varints for a serializer built on the
 * ProtoBuf TypeModel. Most enums get a pair of private static methods, a writer and a reader. Each
 * writer emits field 1 with the Variant wire type and then picks the member's integer through an
 * explicit switch, so only the members it lists can be written. Each reader decodes one Int32 from
 * the field the caller has already positioned it on and maps it back through a mirror-image
 * switch. Any value or number with no case goes to ThrowEnumException, so unmapped data stops the
 * operation instead of passing through. The methods keep no state of their own and work only on
 * the writer or reader they are handed.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using TheWallData.Data;
using GameScripts;
using Framework.AssetManagement.Patch;
using Framework.ValvaLin;
using Holoville.HOTween;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes a BattleTarget by reading one Int32 and matching it against the 25 member numbers
    /// listed below, the same 25 names WriteBattleTarget accepts. A number that no listed member
    /// holds never becomes a BattleTarget; it goes to ThrowEnumException instead. The result
    /// depends only on the number found on the wire, so the wire format is tied to the integers the
    /// enum declares, not to the member names or their order.
    /// </summary>
    private static TheWallData.Data.BattleTarget ReadBattleTarget(TheWallData.Data.BattleTarget value, ProtoReader reader)
    {
        // Pre-assigning the default satisfies C#'s definite-assignment rule. The compiler cannot
        // see that the default branch always throws, so without this line the return at the end
        // would not compile. No matched case ever leaves this placeholder in place.
        TheWallData.Data.BattleTarget result = default(TheWallData.Data.BattleTarget);
        // ReadInt32 decodes the value for the field header the caller has already consumed, so
        // this method reads exactly one payload and no header. For a Variant payload of bytes 0x96
        // 0x01 it returns 150, because 0x16 (22) plus 1×128 gives 150.
        int number = reader.ReadInt32();
        // Every case compares against the member's integer value. Renumbering a member in the enum
        // therefore changes which stored numbers map to it, and data written under the old numbers
        // would decode differently or throw.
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
            default:
                {
                    // An unmatched number throws a ProtoException that names the enum type and the
                    // offending number, so the break after it is not reached in practice.
                    reader.ThrowEnumException(typeof(TheWallData.Data.BattleTarget), number);
                    break;
                }
        }
        // Reached only after a matching case, so result holds exactly the member whose number was
        // read.
        return result;
    }
    /// <summary>
    /// Encodes a BattlePriorityTarget as field 1 with the Variant wire type, followed by the
    /// member's integer. Only the 12 members listed below are accepted, the same set
    /// ReadBattlePriorityTarget decodes, so anything this method writes can be read back.
    /// </summary>
    private static void WriteBattlePriorityTarget(TheWallData.Data.BattlePriorityTarget value, ProtoWriter writer)
    {
        // The header goes out before the switch checks the value, so for an unmapped value the
        // exception comes after the tag is already in the writer. Field 1 with wire type 0 encodes
        // as the single tag byte (1 << 3) | 0 = 0x08. A member numbered 5 would therefore produce
        // the bytes 08 05.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Switching on the enum, rather than casting it straight to int, is what rejects values
        // outside the named members. For example, (BattlePriorityTarget)999 reaches the default
        // branch when no member holds 999.
        switch (value)
        {
            case TheWallData.Data.BattlePriorityTarget.RANDOM:
                {
                    // WriteInt32 writes a varint: values 0 to 127 take one byte and 128 to 16383
                    // take two. A negative int is sign-extended and takes ten bytes.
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
            default:
                {
                    // Throws a ProtoException for any value no case names, ending the write at
                    // this point.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Inverse of WriteBattlePriorityTarget. One Int32 from the current field becomes one of the
    /// same 12 members, so a value written by that method comes back as the same member.
    /// </summary>
    private static TheWallData.Data.BattlePriorityTarget ReadBattlePriorityTarget(TheWallData.Data.BattlePriorityTarget value, ProtoReader reader)
    {
        // Needed only for definite assignment, as in ReadBattleTarget. It is never the result for
        // an unmatched number, because that path throws.
        TheWallData.Data.BattlePriorityTarget result = default(TheWallData.Data.BattlePriorityTarget);
        // The caller has already consumed the field header, so only the payload varint is read
        // here.
        int number = reader.ReadInt32();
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
            default:
                {
                    // Rejects any number outside the 12 listed. If the members were numbered 0 to
                    // 11, for instance, a 12 read from the stream would throw here instead of
                    // producing an undeclared enum value.
                    reader.ThrowEnumException(typeof(TheWallData.Data.BattlePriorityTarget), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes one of 9 LocationType members: Left, Right, Top, Bottom, Center and the four corner
    /// names. Any other value, including a combination produced by bitwise arithmetic on the enum,
    /// matches no case and throws.
    /// </summary>
    private static void WriteLocationType(TheWallData.Data.LocationType value, ProtoWriter writer)
    {
        // Emits the tag byte 0x08 for field 1, Variant. The varint that follows comes from
        // whichever case matches.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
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
            default:
                {
                    // Unlisted LocationType values throw here, after the 0x08 tag has already been
                    // emitted.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Maps a decoded Int32 back to one of the 9 LocationType members that WriteLocationType
    /// accepts; any other number throws.
    /// </summary>
    private static TheWallData.Data.LocationType ReadLocationType(TheWallData.Data.LocationType value, ProtoReader reader)
    {
        // Definite-assignment placeholder. The later readers that return directly from each case
        // do without it.
        TheWallData.Data.LocationType result = default(TheWallData.Data.LocationType);
        // Reads a single varint payload. A header for a different wire type would already have
        // been handled by the caller before this point.
        int number = reader.ReadInt32();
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
            default:
                {
                    // The exception carries typeof(LocationType) and the raw number, so the error
                    // message names the enum and the value that failed.
                    reader.ThrowEnumException(typeof(TheWallData.Data.LocationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes a Currencies value, with 11 members accepted. None is among them, so a None currency
    /// is written explicitly rather than skipped. Because the header is written unconditionally,
    /// even a member whose number is 0 produces two bytes, 08 00.
    /// </summary>
    private static void WriteCurrencies(TheWallData.Data.Currencies value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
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
            default:
                {
                    // Any value outside the 11 mapped Currencies members throws here.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Reverses WriteCurrencies over the same 11 members, from None through Irrational. A stored
    /// number is matched by value alone, so the number of a member from another enum would decode
    /// as whichever Currencies member shares it.
    /// </summary>
    private static TheWallData.Data.Currencies ReadCurrencies(TheWallData.Data.Currencies value, ProtoReader reader)
    {
        // Placeholder for definite assignment only. An unmatched number throws before the return,
        // so this value is never handed back for bad input.
        TheWallData.Data.Currencies result = default(TheWallData.Data.Currencies);
        int number = reader.ReadInt32();
        switch (number)
        {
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
            default:
                {
                    // Throws for any number not held by one of the 11 listed Currencies members.
                    reader.ThrowEnumException(typeof(TheWallData.Data.Currencies), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes one of 13 GameAnimationType members: eight plain ones (None, Move, Rotate, Scale,
    /// Fade and the three combined moves) and five prefixed DRAFT_. Each is written as field 1,
    /// Variant, followed by the member's integer.
    /// </summary>
    private static void WriteGameAnimationType(TheWallData.Data.GameAnimationType value, ProtoWriter writer)
    {
        // Emits tag byte 0x08. A member numbered 12, for instance, would then be written as the
        // single byte 0x0C.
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
            // The DRAFT_ members take the same path as the plain ones. Nothing in this switch
            // writes them differently or filters them out.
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
        // As in the other readers, the default value only satisfies definite assignment. Every
        // path that reaches the return assigns result first.
        TheWallData.Data.GameAnimationType result = default(TheWallData.Data.GameAnimationType);
        // Decodes the one varint payload of the field whose header the caller consumed.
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
            default:
                {
                    // An unmatched number throws. WriteGameAnimationType refuses exactly the
                    // values with no case here, so data written through it always decodes.
                    reader.ThrowEnumException(typeof(TheWallData.Data.GameAnimationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes GenericResourceType, accepting 6 members: Gold, Influence, Crystals, Meteorites,
    /// Gems and Score. GenericResourceType.Gold is a member of a different enum from
    /// Currencies.Gold, so their wire numbers need not agree and each must go through its own
    /// method.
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
            case TheWallData.Data.GenericResourceType.Score:
                {
                    ProtoWriter.WriteInt32((int)TheWallData.Data.GenericResourceType.Score, writer);
                    break;
                }
            default:
                {
                    // Values other than the six listed throw after the tag byte.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Turns one Int32 back into the same 6 GenericResourceType members. A Currencies number read
    /// here would be matched against GenericResourceType's numbers, so each field must be read with
    /// the reader for its own enum type.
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
            default:
                {
                    // Throws for any number outside the six; no fallback member is substituted.
                    reader.ThrowEnumException(typeof(TheWallData.Data.GenericResourceType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Maps only Right, Center and Left. IslandLocationType is a separate type from LocationType,
    /// so LocationType.Left and IslandLocationType.Left are encoded with their own enum's numbers
    /// and are not interchangeable between the two readers.
    /// </summary>
    private static void WriteIslandLocationType(TheWallData.Data.IslandLocationType value, ProtoWriter writer)
    {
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
            default:
                {
                    // Any IslandLocationType value other than those three throws.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Decodes the 3 IslandLocationType members. Since only the integer is compared, a number
    /// written for a LocationType member would silently become an island member if it equalled one
    /// of these three numbers, and would throw otherwise.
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
            default:
                {
                    // A number no island member holds throws, naming IslandLocationType.
                    reader.ThrowEnumException(typeof(TheWallData.Data.IslandLocationType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes the nested LocalNotificationData.DisplayActionType, with two mapped members, SHOW
    /// and HIDE. Nesting changes only the C# name: the bytes are still tag 0x08 plus the member's
    /// integer.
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
            default:
                {
                    // Anything but SHOW or HIDE throws.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Accepts exactly the numbers of SHOW and HIDE. Any third number throws, so this two-state
    /// field cannot decode into an unnamed value.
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
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.LocalNotificationData.DisplayActionType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Writes one of 4 QuestType members: Character, Nature, Island or Destroying.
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
            default:
                {
                    // Other QuestType values throw once the header is out.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Mirror of WriteQuestType over the same 4 members.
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
            default:
                {
                    // Throws for any number not held by those four members.
                    reader.ThrowEnumException(typeof(TheWallData.Data.QuestType), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes Daily, Weekly or Adventure. QuestCategory and QuestType are separate enums with
    /// separate methods, so a quest's category and type must each go through their own writer.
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
            default:
                {
                    // Values outside the three categories throw.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Decodes the same 3 QuestCategory members. Any other number throws a ProtoException naming
    /// QuestCategory.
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
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.QuestCategory), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Encodes AISkillGoal, accepting its 6 listed members: OFFENSIVE, RECOVERY, DEFENSIVE, BUFF,
    /// DEBUFF and ULTIMATE.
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
            default:
                {
                    // A goal value outside the six throws here.
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Turns the stored integer back into one of the same 6 AISkillGoal members.
    /// </summary>
    private static TheWallData.Data.AISkillGoal ReadAISkillGoal(TheWallData.Data.AISkillGoal value, ProtoReader reader)
    {
        // Definite-assignment placeholder, as in the other readers in this style.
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
            default:
                {
                    // An unrecognised goal number throws rather than falling back to a default
                    // goal.
                    reader.ThrowEnumException(typeof(TheWallData.Data.AISkillGoal), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Accepts two members, MONO and AREA. All other AISkillZone values throw after the tag byte.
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
            default:
                {
                    ProtoWriter.ThrowEnumException(writer, (object)value);
                    break;
                }
        }
    }
    /// <summary>
    /// Decodes MONO or AREA from the payload; any other number throws.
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
            default:
                {
                    reader.ThrowEnumException(typeof(TheWallData.Data.AISkillZone), number);
                    break;
                }
        }
        return result;
    }
    /// <summary>
    /// Compact form of the same pattern, with each case on one line writing the member's integer
    /// after the 0x08 tag. Four members are accepted: None, Male, Female and Other.
    /// </summary>
    private static void WriteUnitGenders(UnitGenders value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case UnitGenders.None: ProtoWriter.WriteInt32((int)UnitGenders.None, writer); break;
            case UnitGenders.Male: ProtoWriter.WriteInt32((int)UnitGenders.Male, writer); break;
            case UnitGenders.Female: ProtoWriter.WriteInt32((int)UnitGenders.Female, writer); break;
            case UnitGenders.Other: ProtoWriter.WriteInt32((int)UnitGenders.Other, writer); break;
            // value is passed without the explicit object cast used in the earlier writers. The
            // enum is boxed implicitly, so the behaviour is the same.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Returns straight from each case instead of assigning a local, so no placeholder result is
    /// needed. The 4 accepted numbers are those of None, Male, Female and Other.
    /// </summary>
    private static UnitGenders ReadUnitGenders(UnitGenders value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)UnitGenders.None: return UnitGenders.None;
            case (int)UnitGenders.Male: return UnitGenders.Male;
            case (int)UnitGenders.Female: return UnitGenders.Female;
            case (int)UnitGenders.Other: return UnitGenders.Other;
            // The compiler cannot know that ThrowEnumException never returns, so the return of
            // default(UnitGenders) keeps every path returning a value. Callers never receive it,
            // because the throw happens first.
            default: reader.ThrowEnumException(typeof(UnitGenders), number); return default(UnitGenders);
        }
    }
    /// <summary>
    /// Encodes YOUNG, MIDDLE or OLD; any other AgeGroup value throws.
    /// </summary>
    private static void WriteAgeGroup(AgeGroup value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case AgeGroup.YOUNG: ProtoWriter.WriteInt32((int)AgeGroup.YOUNG, writer); break;
            case AgeGroup.MIDDLE: ProtoWriter.WriteInt32((int)AgeGroup.MIDDLE, writer); break;
            case AgeGroup.OLD: ProtoWriter.WriteInt32((int)AgeGroup.OLD, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes the same three AgeGroup numbers. If OLD held 2, for example, the payload byte 0x02
    /// (read after the caller consumed the 0x08 tag) returns OLD.
    /// </summary>
    private static AgeGroup ReadAgeGroup(AgeGroup value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)AgeGroup.YOUNG: return AgeGroup.YOUNG;
            case (int)AgeGroup.MIDDLE: return AgeGroup.MIDDLE;
            case (int)AgeGroup.OLD: return AgeGroup.OLD;
            default: reader.ThrowEnumException(typeof(AgeGroup), number); return default(AgeGroup);
        }
    }
    /// <summary>
    /// Only Races.None has a case, so the accepted set is that single member. Writing it emits 0x08
    /// and None's integer, and every other Races value goes to the throwing default.
    /// </summary>
    private static void WriteRaces(Races value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case Races.None: ProtoWriter.WriteInt32((int)Races.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Likewise accepts only the number of Races.None. Any other number read from the stream throws
    /// instead of becoming a Races value.
    /// </summary>
    private static Races ReadRaces(Races value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)Races.None: return Races.None;
            default: reader.ThrowEnumException(typeof(Races), number); return default(Races);
        }
    }
    /// <summary>
    /// Same single-member mapping as WriteRaces: UnitClasses.None is the only value written.
    /// </summary>
    private static void WriteUnitClasses(UnitClasses value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case UnitClasses.None: ProtoWriter.WriteInt32((int)UnitClasses.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Only the number of UnitClasses.None decodes; every other number throws.
    /// </summary>
    private static UnitClasses ReadUnitClasses(UnitClasses value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)UnitClasses.None: return UnitClasses.None;
            default: reader.ThrowEnumException(typeof(UnitClasses), number); return default(UnitClasses);
        }
    }
    /// <summary>
    /// Writes UnitElements.None as 0x08 plus its integer; every other UnitElements value throws.
    /// </summary>
    private static void WriteUnitElements(UnitElements value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case UnitElements.None: ProtoWriter.WriteInt32((int)UnitElements.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only None's number for UnitElements.
    /// </summary>
    private static UnitElements ReadUnitElements(UnitElements value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)UnitElements.None: return UnitElements.None;
            default: reader.ThrowEnumException(typeof(UnitElements), number); return default(UnitElements);
        }
    }
    /// <summary>
    /// The accepted set for LegionFormationType is just None. Any other formation value reaches
    /// ThrowEnumException.
    /// </summary>
    private static void WriteLegionFormationType(LegionFormationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LegionFormationType.None: ProtoWriter.WriteInt32((int)LegionFormationType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only LegionFormationType.None's number.
    /// </summary>
    private static LegionFormationType ReadLegionFormationType(LegionFormationType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)LegionFormationType.None: return LegionFormationType.None;
            default: reader.ThrowEnumException(typeof(LegionFormationType), number); return default(LegionFormationType);
        }
    }
    /// <summary>
    /// Maps three members: LINEAR, EARLY and LATE.
    /// </summary>
    private static void WriteValueInterpolation(ValueInterpolation value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case ValueInterpolation.LINEAR: ProtoWriter.WriteInt32((int)ValueInterpolation.LINEAR, writer); break;
            case ValueInterpolation.EARLY: ProtoWriter.WriteInt32((int)ValueInterpolation.EARLY, writer); break;
            case ValueInterpolation.LATE: ProtoWriter.WriteInt32((int)ValueInterpolation.LATE, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reverses WriteValueInterpolation over LINEAR, EARLY and LATE; any other number throws.
    /// </summary>
    private static ValueInterpolation ReadValueInterpolation(ValueInterpolation value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)ValueInterpolation.LINEAR: return ValueInterpolation.LINEAR;
            case (int)ValueInterpolation.EARLY: return ValueInterpolation.EARLY;
            case (int)ValueInterpolation.LATE: return ValueInterpolation.LATE;
            default: reader.ThrowEnumException(typeof(ValueInterpolation), number); return default(ValueInterpolation);
        }
    }
    /// <summary>
    /// Encodes one of 9 BattleEventBehavior members, from ASSIGN_TARGET_LIST through
    /// CHANCE_TO_CONTINUE. Each case writes its own member's integer, so the order of the cases has
    /// no effect on the output.
    /// </summary>
    private static void WriteBattleEventBehavior(BattleEventBehavior value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case BattleEventBehavior.ASSIGN_TARGET_LIST: ProtoWriter.WriteInt32((int)BattleEventBehavior.ASSIGN_TARGET_LIST, writer); break;
            case BattleEventBehavior.GO_TO_TARGET: ProtoWriter.WriteInt32((int)BattleEventBehavior.GO_TO_TARGET, writer); break;
            case BattleEventBehavior.PLAY_ANIMATION: ProtoWriter.WriteInt32((int)BattleEventBehavior.PLAY_ANIMATION, writer); break;
            // BattleEventBehavior.SEND_PROJECTILE and ActionType.SEND_PROJECTILE share a name but
            // belong to different enums. Each is written by its own method with its own number.
            case BattleEventBehavior.SEND_PROJECTILE: ProtoWriter.WriteInt32((int)BattleEventBehavior.SEND_PROJECTILE, writer); break;
            case BattleEventBehavior.GO_TO_BATTLEPOSITION: ProtoWriter.WriteInt32((int)BattleEventBehavior.GO_TO_BATTLEPOSITION, writer); break;
            case BattleEventBehavior.APPLY_EFFECT: ProtoWriter.WriteInt32((int)BattleEventBehavior.APPLY_EFFECT, writer); break;
            case BattleEventBehavior.ACTION_IS_COMPLETE: ProtoWriter.WriteInt32((int)BattleEventBehavior.ACTION_IS_COMPLETE, writer); break;
            case BattleEventBehavior.SPAWN_UNIT: ProtoWriter.WriteInt32((int)BattleEventBehavior.SPAWN_UNIT, writer); break;
            case BattleEventBehavior.CHANCE_TO_CONTINUE: ProtoWriter.WriteInt32((int)BattleEventBehavior.CHANCE_TO_CONTINUE, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes the same 9 behaviours. C# rejects duplicate case labels, so at most one case can
    /// match a given number.
    /// </summary>
    private static BattleEventBehavior ReadBattleEventBehavior(BattleEventBehavior value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)BattleEventBehavior.ASSIGN_TARGET_LIST: return BattleEventBehavior.ASSIGN_TARGET_LIST;
            case (int)BattleEventBehavior.GO_TO_TARGET: return BattleEventBehavior.GO_TO_TARGET;
            case (int)BattleEventBehavior.PLAY_ANIMATION: return BattleEventBehavior.PLAY_ANIMATION;
            case (int)BattleEventBehavior.SEND_PROJECTILE: return BattleEventBehavior.SEND_PROJECTILE;
            case (int)BattleEventBehavior.GO_TO_BATTLEPOSITION: return BattleEventBehavior.GO_TO_BATTLEPOSITION;
            case (int)BattleEventBehavior.APPLY_EFFECT: return BattleEventBehavior.APPLY_EFFECT;
            case (int)BattleEventBehavior.ACTION_IS_COMPLETE: return BattleEventBehavior.ACTION_IS_COMPLETE;
            case (int)BattleEventBehavior.SPAWN_UNIT: return BattleEventBehavior.SPAWN_UNIT;
            case (int)BattleEventBehavior.CHANCE_TO_CONTINUE: return BattleEventBehavior.CHANCE_TO_CONTINUE;
            default: reader.ThrowEnumException(typeof(BattleEventBehavior), number); return default(BattleEventBehavior);
        }
    }
    /// <summary>
    /// Accepts SELF, OPPONENT and ALL. BattleSide.ALL and BattleTarget.ALL are distinct members of
    /// distinct enums and are encoded independently.
    /// </summary>
    private static void WriteBattleSide(BattleSide value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case BattleSide.SELF: ProtoWriter.WriteInt32((int)BattleSide.SELF, writer); break;
            case BattleSide.OPPONENT: ProtoWriter.WriteInt32((int)BattleSide.OPPONENT, writer); break;
            case BattleSide.ALL: ProtoWriter.WriteInt32((int)BattleSide.ALL, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Maps the payload back to SELF, OPPONENT or ALL; any other number throws.
    /// </summary>
    private static BattleSide ReadBattleSide(BattleSide value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)BattleSide.SELF: return BattleSide.SELF;
            case (int)BattleSide.OPPONENT: return BattleSide.OPPONENT;
            case (int)BattleSide.ALL: return BattleSide.ALL;
            default: reader.ThrowEnumException(typeof(BattleSide), number); return default(BattleSide);
        }
    }
    /// <summary>
    /// Writes BattleTarget with the same 25 case names, in the same order, that ReadBattleTarget
    /// accepts, here in one-line form. After the tag 0x08, a member numbered 24 would follow as the
    /// byte 0x18.
    /// </summary>
    private static void WriteBattleTarget(BattleTarget value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case BattleTarget.HERO: ProtoWriter.WriteInt32((int)BattleTarget.HERO, writer); break;
            case BattleTarget.BEAST: ProtoWriter.WriteInt32((int)BattleTarget.BEAST, writer); break;
            case BattleTarget.HERO_AND_BEAST: ProtoWriter.WriteInt32((int)BattleTarget.HERO_AND_BEAST, writer); break;
            case BattleTarget.LEGION: ProtoWriter.WriteInt32((int)BattleTarget.LEGION, writer); break;
            case BattleTarget.LEGION_RANDOM_ROW: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_RANDOM_ROW, writer); break;
            case BattleTarget.LEGION_SAME_ROW: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SAME_ROW, writer); break;
            case BattleTarget.LEGION_SAME_ROW_AND_BEAST: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SAME_ROW_AND_BEAST, writer); break;
            // LEGION_LINE0 to LEGION_LINE5 are six separate cases. No value is computed from a
            // line index, so a further line would need its own member and its own case here and in
            // ReadBattleTarget.
            case BattleTarget.LEGION_LINE0: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE0, writer); break;
            case BattleTarget.LEGION_LINE1: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE1, writer); break;
            case BattleTarget.LEGION_LINE2: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE2, writer); break;
            case BattleTarget.LEGION_LINE3: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE3, writer); break;
            case BattleTarget.LEGION_LINE4: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE4, writer); break;
            case BattleTarget.LEGION_LINE5: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_LINE5, writer); break;
            case BattleTarget.LEGION_ROWINFRONT: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_ROWINFRONT, writer); break;
            case BattleTarget.LEGION_FRONT: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_FRONT, writer); break;
            case BattleTarget.LEGION_BACK: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_BACK, writer); break;
            case BattleTarget.LEGION_MAGE: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_MAGE, writer); break;
            case BattleTarget.LEGION_ARCHER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_ARCHER, writer); break;
            case BattleTarget.LEGION_TANK: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_TANK, writer); break;
            case BattleTarget.LEGION_SOLDIER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_SOLDIER, writer); break;
            case BattleTarget.LEGION_HEALER: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_HEALER, writer); break;
            case BattleTarget.LEGION_THIEF: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_THIEF, writer); break;
            case BattleTarget.LEGION_BRUTE: ProtoWriter.WriteInt32((int)BattleTarget.LEGION_BRUTE, writer); break;
            case BattleTarget.RANDOM: ProtoWriter.WriteInt32((int)BattleTarget.RANDOM, writer); break;
            case BattleTarget.ALL: ProtoWriter.WriteInt32((int)BattleTarget.ALL, writer); break;
            // Any BattleTarget value outside the 25 throws after the header is already written.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Encodes WEAK, MEDIUM or STRONG.
    /// </summary>
    private static void WriteAISkillPower(AISkillPower value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case AISkillPower.WEAK: ProtoWriter.WriteInt32((int)AISkillPower.WEAK, writer); break;
            case AISkillPower.MEDIUM: ProtoWriter.WriteInt32((int)AISkillPower.MEDIUM, writer); break;
            case AISkillPower.STRONG: ProtoWriter.WriteInt32((int)AISkillPower.STRONG, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes the three AISkillPower numbers; anything else throws.
    /// </summary>
    private static AISkillPower ReadAISkillPower(AISkillPower value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)AISkillPower.WEAK: return AISkillPower.WEAK;
            case (int)AISkillPower.MEDIUM: return AISkillPower.MEDIUM;
            case (int)AISkillPower.STRONG: return AISkillPower.STRONG;
            default: reader.ThrowEnumException(typeof(AISkillPower), number); return default(AISkillPower);
        }
    }
    /// <summary>
    /// Encodes the 19 AnimationType members named below, from SET_ON_RANDOM_TARGET to
    /// FOLLOW_TARGET.
    /// </summary>
    private static void WriteAnimationType(AnimationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case AnimationType.SET_ON_RANDOM_TARGET: ProtoWriter.WriteInt32((int)AnimationType.SET_ON_RANDOM_TARGET, writer); break;
            case AnimationType.MOVETO: ProtoWriter.WriteInt32((int)AnimationType.MOVETO, writer); break;
            case AnimationType.MOVETOTARGET: ProtoWriter.WriteInt32((int)AnimationType.MOVETOTARGET, writer); break;
            case AnimationType.MOVEBY: ProtoWriter.WriteInt32((int)AnimationType.MOVEBY, writer); break;
            case AnimationType.MOVEFROM: ProtoWriter.WriteInt32((int)AnimationType.MOVEFROM, writer); break;
            case AnimationType.ROTATETO: ProtoWriter.WriteInt32((int)AnimationType.ROTATETO, writer); break;
            case AnimationType.ROTATEBY: ProtoWriter.WriteInt32((int)AnimationType.ROTATEBY, writer); break;
            case AnimationType.ROTATEFROM: ProtoWriter.WriteInt32((int)AnimationType.ROTATEFROM, writer); break;
            case AnimationType.JUMPTO: ProtoWriter.WriteInt32((int)AnimationType.JUMPTO, writer); break;
            case AnimationType.JUMPTOTARGET: ProtoWriter.WriteInt32((int)AnimationType.JUMPTOTARGET, writer); break;
            case AnimationType.JUMPFROM: ProtoWriter.WriteInt32((int)AnimationType.JUMPFROM, writer); break;
            case AnimationType.BALLISTICTOTARGET: ProtoWriter.WriteInt32((int)AnimationType.BALLISTICTOTARGET, writer); break;
            case AnimationType.JUMPBY: ProtoWriter.WriteInt32((int)AnimationType.JUMPBY, writer); break;
            case AnimationType.SHAKE: ProtoWriter.WriteInt32((int)AnimationType.SHAKE, writer); break;
            case AnimationType.SCALETO: ProtoWriter.WriteInt32((int)AnimationType.SCALETO, writer); break;
            case AnimationType.SCALEBY: ProtoWriter.WriteInt32((int)AnimationType.SCALEBY, writer); break;
            case AnimationType.DESTROYELEMENT: ProtoWriter.WriteInt32((int)AnimationType.DESTROYELEMENT, writer); break;
            case AnimationType.SET_POSITION: ProtoWriter.WriteInt32((int)AnimationType.SET_POSITION, writer); break;
            case AnimationType.FOLLOW_TARGET: ProtoWriter.WriteInt32((int)AnimationType.FOLLOW_TARGET, writer); break;
            // Any AnimationType value without one of the 19 cases throws.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reverses WriteAnimationType across the same 19 cases. AnimationType is unrelated to
    /// GameAnimationType, so the two are not interchangeable on the wire even where member names
    /// look similar.
    /// </summary>
    private static AnimationType ReadAnimationType(AnimationType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)AnimationType.SET_ON_RANDOM_TARGET: return AnimationType.SET_ON_RANDOM_TARGET;
            case (int)AnimationType.MOVETO: return AnimationType.MOVETO;
            case (int)AnimationType.MOVETOTARGET: return AnimationType.MOVETOTARGET;
            case (int)AnimationType.MOVEBY: return AnimationType.MOVEBY;
            case (int)AnimationType.MOVEFROM: return AnimationType.MOVEFROM;
            case (int)AnimationType.ROTATETO: return AnimationType.ROTATETO;
            case (int)AnimationType.ROTATEBY: return AnimationType.ROTATEBY;
            case (int)AnimationType.ROTATEFROM: return AnimationType.ROTATEFROM;
            case (int)AnimationType.JUMPTO: return AnimationType.JUMPTO;
            case (int)AnimationType.JUMPTOTARGET: return AnimationType.JUMPTOTARGET;
            case (int)AnimationType.JUMPFROM: return AnimationType.JUMPFROM;
            case (int)AnimationType.BALLISTICTOTARGET: return AnimationType.BALLISTICTOTARGET;
            case (int)AnimationType.JUMPBY: return AnimationType.JUMPBY;
            case (int)AnimationType.SHAKE: return AnimationType.SHAKE;
            case (int)AnimationType.SCALETO: return AnimationType.SCALETO;
            case (int)AnimationType.SCALEBY: return AnimationType.SCALEBY;
            case (int)AnimationType.DESTROYELEMENT: return AnimationType.DESTROYELEMENT;
            case (int)AnimationType.SET_POSITION: return AnimationType.SET_POSITION;
            case (int)AnimationType.FOLLOW_TARGET: return AnimationType.FOLLOW_TARGET;
            // Unmatched numbers throw, naming AnimationType in the exception.
            default: reader.ThrowEnumException(typeof(AnimationType), number); return default(AnimationType);
        }
    }
    /// <summary>
    /// Only EaseType.None is mapped; other EaseType values throw.
    /// </summary>
    private static void WriteEaseType(EaseType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case EaseType.None: ProtoWriter.WriteInt32((int)EaseType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only the number of EaseType.None.
    /// </summary>
    private static EaseType ReadEaseType(EaseType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)EaseType.None: return EaseType.None;
            default: reader.ThrowEnumException(typeof(EaseType), number); return default(EaseType);
        }
    }
    /// <summary>
    /// Writes SpecialObjectType.None only; any other value throws.
    /// </summary>
    private static void WriteSpecialObjectType(SpecialObjectType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SpecialObjectType.None: ProtoWriter.WriteInt32((int)SpecialObjectType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only SpecialObjectType.None's number.
    /// </summary>
    private static SpecialObjectType ReadSpecialObjectType(SpecialObjectType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)SpecialObjectType.None: return SpecialObjectType.None;
            default: reader.ThrowEnumException(typeof(SpecialObjectType), number); return default(SpecialObjectType);
        }
    }
    /// <summary>
    /// Encodes one of 22 ActionType members. MODIFy_GOLD_BOOSTER is matched by that exact
    /// identifier like the rest.
    /// </summary>
    private static void WriteActionType(ActionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case ActionType.ATTACK: ProtoWriter.WriteInt32((int)ActionType.ATTACK, writer); break;
            case ActionType.HEAL: ProtoWriter.WriteInt32((int)ActionType.HEAL, writer); break;
            case ActionType.PUSH: ProtoWriter.WriteInt32((int)ActionType.PUSH, writer); break;
            case ActionType.MODIFY_SPEED: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SPEED, writer); break;
            case ActionType.MODIFY_ACTION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_ACTION, writer); break;
            case ActionType.MODIFY_BLOCK: ProtoWriter.WriteInt32((int)ActionType.MODIFY_BLOCK, writer); break;
            case ActionType.MODIFY_CRITICAL: ProtoWriter.WriteInt32((int)ActionType.MODIFY_CRITICAL, writer); break;
            case ActionType.VAMPIRE: ProtoWriter.WriteInt32((int)ActionType.VAMPIRE, writer); break;
            case ActionType.SEND_PROJECTILE: ProtoWriter.WriteInt32((int)ActionType.SEND_PROJECTILE, writer); break;
            case ActionType.SPAWN_OBJECT: ProtoWriter.WriteInt32((int)ActionType.SPAWN_OBJECT, writer); break;
            case ActionType.CURE_ALL_EFFECT: ProtoWriter.WriteInt32((int)ActionType.CURE_ALL_EFFECT, writer); break;
            case ActionType.MODIFY_SLEEP: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SLEEP, writer); break;
            case ActionType.MODIFY_DEATH_SENTENCE: ProtoWriter.WriteInt32((int)ActionType.MODIFY_DEATH_SENTENCE, writer); break;
            case ActionType.MODIFY_CONFUSION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_CONFUSION, writer); break;
            case ActionType.MODIFY_RESURECTION: ProtoWriter.WriteInt32((int)ActionType.MODIFY_RESURECTION, writer); break;
            case ActionType.MODIFY_FURY: ProtoWriter.WriteInt32((int)ActionType.MODIFY_FURY, writer); break;
            case ActionType.MODIFY_POISON: ProtoWriter.WriteInt32((int)ActionType.MODIFY_POISON, writer); break;
            case ActionType.MODIFY_SILENCE: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SILENCE, writer); break;
            case ActionType.MODIFY_REFLECT: ProtoWriter.WriteInt32((int)ActionType.MODIFY_REFLECT, writer); break;
            case ActionType.MODIFY_RESIST: ProtoWriter.WriteInt32((int)ActionType.MODIFY_RESIST, writer); break;
            case ActionType.MODIFY_SEAGULL: ProtoWriter.WriteInt32((int)ActionType.MODIFY_SEAGULL, writer); break;
            case ActionType.MODIFy_GOLD_BOOSTER: ProtoWriter.WriteInt32((int)ActionType.MODIFy_GOLD_BOOSTER, writer); break;
            // Values outside the 22 throw after the header.
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Maps the integer back over the same 22 members. Each case returns at once, and duplicate
    /// labels are rejected by the compiler, so exactly one member or the exception results.
    /// </summary>
    private static ActionType ReadActionType(ActionType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)ActionType.ATTACK: return ActionType.ATTACK;
            case (int)ActionType.HEAL: return ActionType.HEAL;
            case (int)ActionType.PUSH: return ActionType.PUSH;
            case (int)ActionType.MODIFY_SPEED: return ActionType.MODIFY_SPEED;
            case (int)ActionType.MODIFY_ACTION: return ActionType.MODIFY_ACTION;
            case (int)ActionType.MODIFY_BLOCK: return ActionType.MODIFY_BLOCK;
            case (int)ActionType.MODIFY_CRITICAL: return ActionType.MODIFY_CRITICAL;
            case (int)ActionType.VAMPIRE: return ActionType.VAMPIRE;
            case (int)ActionType.SEND_PROJECTILE: return ActionType.SEND_PROJECTILE;
            case (int)ActionType.SPAWN_OBJECT: return ActionType.SPAWN_OBJECT;
            case (int)ActionType.CURE_ALL_EFFECT: return ActionType.CURE_ALL_EFFECT;
            case (int)ActionType.MODIFY_SLEEP: return ActionType.MODIFY_SLEEP;
            case (int)ActionType.MODIFY_DEATH_SENTENCE: return ActionType.MODIFY_DEATH_SENTENCE;
            case (int)ActionType.MODIFY_CONFUSION: return ActionType.MODIFY_CONFUSION;
            case (int)ActionType.MODIFY_RESURECTION: return ActionType.MODIFY_RESURECTION;
            case (int)ActionType.MODIFY_FURY: return ActionType.MODIFY_FURY;
            case (int)ActionType.MODIFY_POISON: return ActionType.MODIFY_POISON;
            case (int)ActionType.MODIFY_SILENCE: return ActionType.MODIFY_SILENCE;
            case (int)ActionType.MODIFY_REFLECT: return ActionType.MODIFY_REFLECT;
            case (int)ActionType.MODIFY_RESIST: return ActionType.MODIFY_RESIST;
            case (int)ActionType.MODIFY_SEAGULL: return ActionType.MODIFY_SEAGULL;
            case (int)ActionType.MODIFy_GOLD_BOOSTER: return ActionType.MODIFy_GOLD_BOOSTER;
            // A number no ActionType member holds throws.
            default: reader.ThrowEnumException(typeof(ActionType), number); return default(ActionType);
        }
    }
    /// <summary>
    /// Only ExplosionTarget.None is written; other values throw.
    /// </summary>
    private static void WriteExplosionTarget(ExplosionTarget value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case ExplosionTarget.None: ProtoWriter.WriteInt32((int)ExplosionTarget.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only ExplosionTarget.None's number.
    /// </summary>
    private static ExplosionTarget ReadExplosionTarget(ExplosionTarget value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)ExplosionTarget.None: return ExplosionTarget.None;
            default: reader.ThrowEnumException(typeof(ExplosionTarget), number); return default(ExplosionTarget);
        }
    }
    /// <summary>
    /// Encodes the nested TimeData.TimeType as DURATION or DATE.
    /// </summary>
    private static void WriteTimeType(TimeData.TimeType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TimeData.TimeType.DURATION: ProtoWriter.WriteInt32((int)TimeData.TimeType.DURATION, writer); break;
            case TimeData.TimeType.DATE: ProtoWriter.WriteInt32((int)TimeData.TimeType.DATE, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes DURATION or DATE; any other number throws.
    /// </summary>
    private static TimeData.TimeType ReadTimeType(TimeData.TimeType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TimeData.TimeType.DURATION: return TimeData.TimeType.DURATION;
            case (int)TimeData.TimeType.DATE: return TimeData.TimeType.DATE;
            default: reader.ThrowEnumException(typeof(TimeData.TimeType), number); return default(TimeData.TimeType);
        }
    }
    /// <summary>
    /// Accepts six units, SECONDS through MONTH. Only the unit's identity is stored, not a length
    /// of time, so the integers written are enum numbers and not counts of seconds.
    /// </summary>
    private static void WriteTimeUnit(TimeUnit value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TimeUnit.SECONDS: ProtoWriter.WriteInt32((int)TimeUnit.SECONDS, writer); break;
            case TimeUnit.MINUTES: ProtoWriter.WriteInt32((int)TimeUnit.MINUTES, writer); break;
            case TimeUnit.HOURS: ProtoWriter.WriteInt32((int)TimeUnit.HOURS, writer); break;
            case TimeUnit.DAYS: ProtoWriter.WriteInt32((int)TimeUnit.DAYS, writer); break;
            case TimeUnit.WEEKS: ProtoWriter.WriteInt32((int)TimeUnit.WEEKS, writer); break;
            case TimeUnit.MONTH: ProtoWriter.WriteInt32((int)TimeUnit.MONTH, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Turns the stored number back into one of the six TimeUnit members.
    /// </summary>
    private static TimeUnit ReadTimeUnit(TimeUnit value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TimeUnit.SECONDS: return TimeUnit.SECONDS;
            case (int)TimeUnit.MINUTES: return TimeUnit.MINUTES;
            case (int)TimeUnit.HOURS: return TimeUnit.HOURS;
            case (int)TimeUnit.DAYS: return TimeUnit.DAYS;
            case (int)TimeUnit.WEEKS: return TimeUnit.WEEKS;
            case (int)TimeUnit.MONTH: return TimeUnit.MONTH;
            default: reader.ThrowEnumException(typeof(TimeUnit), number); return default(TimeUnit);
        }
    }
    /// <summary>
    /// Single mapped member, TravelEventType.None; everything else throws.
    /// </summary>
    private static void WriteTravelEventType(TravelEventType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TravelEventType.None: ProtoWriter.WriteInt32((int)TravelEventType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only TravelEventType.None's number.
    /// </summary>
    private static TravelEventType ReadTravelEventType(TravelEventType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TravelEventType.None: return TravelEventType.None;
            default: reader.ThrowEnumException(typeof(TravelEventType), number); return default(TravelEventType);
        }
    }
    /// <summary>
    /// Writes TravelPriorityRoute.None only.
    /// </summary>
    private static void WriteTravelPriorityRoute(TravelPriorityRoute value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TravelPriorityRoute.None: ProtoWriter.WriteInt32((int)TravelPriorityRoute.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only TravelPriorityRoute.None's number.
    /// </summary>
    private static TravelPriorityRoute ReadTravelPriorityRoute(TravelPriorityRoute value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TravelPriorityRoute.None: return TravelPriorityRoute.None;
            default: reader.ThrowEnumException(typeof(TravelPriorityRoute), number); return default(TravelPriorityRoute);
        }
    }
    /// <summary>
    /// Only TutorialOpeningBehavior.None has a case.
    /// </summary>
    private static void WriteTutorialOpeningBehavior(TutorialOpeningBehavior value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TutorialOpeningBehavior.None: ProtoWriter.WriteInt32((int)TutorialOpeningBehavior.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only TutorialOpeningBehavior.None's number.
    /// </summary>
    private static TutorialOpeningBehavior ReadTutorialOpeningBehavior(TutorialOpeningBehavior value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TutorialOpeningBehavior.None: return TutorialOpeningBehavior.None;
            default: reader.ThrowEnumException(typeof(TutorialOpeningBehavior), number); return default(TutorialOpeningBehavior);
        }
    }
    /// <summary>
    /// Only TutorialDisplaySide.None is written; any other side throws.
    /// </summary>
    private static void WriteTutorialDisplaySide(TutorialDisplaySide value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TutorialDisplaySide.None: ProtoWriter.WriteInt32((int)TutorialDisplaySide.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only TutorialDisplaySide.None's number.
    /// </summary>
    private static TutorialDisplaySide ReadTutorialDisplaySide(TutorialDisplaySide value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TutorialDisplaySide.None: return TutorialDisplaySide.None;
            default: reader.ThrowEnumException(typeof(TutorialDisplaySide), number); return default(TutorialDisplaySide);
        }
    }
    /// <summary>
    /// Maps only IslandType.None. IslandType is separate from IslandLocationType and is written
    /// with its own numbers.
    /// </summary>
    private static void WriteIslandType(IslandType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case IslandType.None: ProtoWriter.WriteInt32((int)IslandType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only IslandType.None's number.
    /// </summary>
    private static IslandType ReadIslandType(IslandType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)IslandType.None: return IslandType.None;
            default: reader.ThrowEnumException(typeof(IslandType), number); return default(IslandType);
        }
    }
    /// <summary>
    /// Only ShakeBehavior.None has a case; every other value throws.
    /// </summary>
    private static void WriteShakeBehavior(ShakeBehavior value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case ShakeBehavior.None: ProtoWriter.WriteInt32((int)ShakeBehavior.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only ShakeBehavior.None's number.
    /// </summary>
    private static ShakeBehavior ReadShakeBehavior(ShakeBehavior value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)ShakeBehavior.None: return ShakeBehavior.None;
            default: reader.ThrowEnumException(typeof(ShakeBehavior), number); return default(ShakeBehavior);
        }
    }
    /// <summary>
    /// Writes TechGroup.None only.
    /// </summary>
    private static void WriteTechGroup(TechGroup value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case TechGroup.None: ProtoWriter.WriteInt32((int)TechGroup.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only TechGroup.None's number.
    /// </summary>
    private static TechGroup ReadTechGroup(TechGroup value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)TechGroup.None: return TechGroup.None;
            default: reader.ThrowEnumException(typeof(TechGroup), number); return default(TechGroup);
        }
    }
    /// <summary>
    /// Unlike the others, the cases are casts of the literals 0 to 9, and each writes that same
    /// literal. The wire number therefore equals the underlying integer for exactly those ten
    /// values. For example, (MissionType)7 emits 08 07, while (MissionType)10 or (MissionType)-1
    /// matches no case and throws.
    /// </summary>
    private static void WriteMissionType(MissionType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case (MissionType)0: ProtoWriter.WriteInt32(0, writer); break;
            case (MissionType)1: ProtoWriter.WriteInt32(1, writer); break;
            case (MissionType)2: ProtoWriter.WriteInt32(2, writer); break;
            case (MissionType)3: ProtoWriter.WriteInt32(3, writer); break;
            case (MissionType)4: ProtoWriter.WriteInt32(4, writer); break;
            case (MissionType)5: ProtoWriter.WriteInt32(5, writer); break;
            case (MissionType)6: ProtoWriter.WriteInt32(6, writer); break;
            case (MissionType)7: ProtoWriter.WriteInt32(7, writer); break;
            case (MissionType)8: ProtoWriter.WriteInt32(8, writer); break;
            case (MissionType)9: ProtoWriter.WriteInt32(9, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts the payload integers 0 through 9 and casts each straight back, so any member whose
    /// number lies in that range round-trips. A 10 or higher, and every negative number, throws.
    /// </summary>
    private static MissionType ReadMissionType(MissionType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case 0: return (MissionType)0;
            case 1: return (MissionType)1;
            case 2: return (MissionType)2;
            case 3: return (MissionType)3;
            case 4: return (MissionType)4;
            case 5: return (MissionType)5;
            case 6: return (MissionType)6;
            case 7: return (MissionType)7;
            case 8: return (MissionType)8;
            case 9: return (MissionType)9;
            default: reader.ThrowEnumException(typeof(MissionType), number); return default(MissionType);
        }
    }
    /// <summary>
    /// Only DynamicCharacter.None is written.
    /// </summary>
    private static void WriteDynamicCharacter(DynamicCharacter value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case DynamicCharacter.None: ProtoWriter.WriteInt32((int)DynamicCharacter.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only DynamicCharacter.None's number.
    /// </summary>
    private static DynamicCharacter ReadDynamicCharacter(DynamicCharacter value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)DynamicCharacter.None: return DynamicCharacter.None;
            default: reader.ThrowEnumException(typeof(DynamicCharacter), number); return default(DynamicCharacter);
        }
    }
    /// <summary>
    /// SEASON.None is the single mapped member; any other SEASON value throws.
    /// </summary>
    private static void WriteSEASON(SEASON value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case SEASON.None: ProtoWriter.WriteInt32((int)SEASON.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only SEASON.None's number.
    /// </summary>
    private static SEASON ReadSEASON(SEASON value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)SEASON.None: return SEASON.None;
            default: reader.ThrowEnumException(typeof(SEASON), number); return default(SEASON);
        }
    }
    /// <summary>
    /// Writes RestrictionTarget.None only.
    /// </summary>
    private static void WriteRestrictionTarget(RestrictionTarget value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case RestrictionTarget.None: ProtoWriter.WriteInt32((int)RestrictionTarget.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only RestrictionTarget.None's number.
    /// </summary>
    private static RestrictionTarget ReadRestrictionTarget(RestrictionTarget value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)RestrictionTarget.None: return RestrictionTarget.None;
            default: reader.ThrowEnumException(typeof(RestrictionTarget), number); return default(RestrictionTarget);
        }
    }
    /// <summary>
    /// Encodes BEFORE_BATTLE, AFTER_BATTLE, ONCE_AT_START or LOOP_AFTER, the four listed
    /// EffectApplicationTime members.
    /// </summary>
    private static void WriteEffectApplicationTime(EffectApplicationTime value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case EffectApplicationTime.BEFORE_BATTLE: ProtoWriter.WriteInt32((int)EffectApplicationTime.BEFORE_BATTLE, writer); break;
            case EffectApplicationTime.AFTER_BATTLE: ProtoWriter.WriteInt32((int)EffectApplicationTime.AFTER_BATTLE, writer); break;
            case EffectApplicationTime.ONCE_AT_START: ProtoWriter.WriteInt32((int)EffectApplicationTime.ONCE_AT_START, writer); break;
            case EffectApplicationTime.LOOP_AFTER: ProtoWriter.WriteInt32((int)EffectApplicationTime.LOOP_AFTER, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes the same four members; any other number throws.
    /// </summary>
    private static EffectApplicationTime ReadEffectApplicationTime(EffectApplicationTime value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)EffectApplicationTime.BEFORE_BATTLE: return EffectApplicationTime.BEFORE_BATTLE;
            case (int)EffectApplicationTime.AFTER_BATTLE: return EffectApplicationTime.AFTER_BATTLE;
            case (int)EffectApplicationTime.ONCE_AT_START: return EffectApplicationTime.ONCE_AT_START;
            case (int)EffectApplicationTime.LOOP_AFTER: return EffectApplicationTime.LOOP_AFTER;
            default: reader.ThrowEnumException(typeof(EffectApplicationTime), number); return default(EffectApplicationTime);
        }
    }
    /// <summary>
    /// Encodes the nested LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour, with four members:
    /// DISABLE, RESET, SEND_REWARD_AND_RESET and SEND_REWARD_AND_KEEP_SCORE.
    /// </summary>
    private static void WriteLeaderBoardOnEndBehaviour(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Reverses the writer over the same four members.
    /// </summary>
    private static LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour ReadLeaderBoardOnEndBehaviour(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE: return LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.DISABLE;
            case (int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET: return LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.RESET;
            case (int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET: return LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_RESET;
            case (int)LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE: return LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour.SEND_REWARD_AND_KEEP_SCORE;
            default: reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour), number); return default(LeaderBoardDefinitionData.LeaderBoardOnEndBehaviour);
        }
    }
    /// <summary>
    /// Encodes ONLY_HIGHER_SCORE, ANY_SCORE or ONLY_LOWER_SCORE. Only the chosen rule's number is
    /// stored; no score is written here.
    /// </summary>
    private static void WriteLeaderBoardUpdateScoreBehaviour(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes the three update rules; any other number throws.
    /// </summary>
    private static LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour ReadLeaderBoardUpdateScoreBehaviour(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE: return LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_HIGHER_SCORE;
            case (int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE: return LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ANY_SCORE;
            case (int)LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE: return LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour.ONLY_LOWER_SCORE;
            default: reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour), number); return default(LeaderBoardDefinitionData.LeaderBoardUpdateScoreBehaviour);
        }
    }
    /// <summary>
    /// Two formats are mapped, NONE and TIME.
    /// </summary>
    private static void WriteLeaderBoardScoreFormat(LeaderBoardDefinitionData.LeaderBoardScoreFormat value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE, writer); break;
            case LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME: ProtoWriter.WriteInt32((int)LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts the numbers of NONE and TIME only.
    /// </summary>
    private static LeaderBoardDefinitionData.LeaderBoardScoreFormat ReadLeaderBoardScoreFormat(LeaderBoardDefinitionData.LeaderBoardScoreFormat value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE: return LeaderBoardDefinitionData.LeaderBoardScoreFormat.NONE;
            case (int)LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME: return LeaderBoardDefinitionData.LeaderBoardScoreFormat.TIME;
            default: reader.ThrowEnumException(typeof(LeaderBoardDefinitionData.LeaderBoardScoreFormat), number); return default(LeaderBoardDefinitionData.LeaderBoardScoreFormat);
        }
    }
    /// <summary>
    /// Writes PackageType.None only; all other package values throw.
    /// </summary>
    private static void WritePackageType(PackageType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case PackageType.None: ProtoWriter.WriteInt32((int)PackageType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only PackageType.None's number.
    /// </summary>
    private static PackageType ReadPackageType(PackageType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)PackageType.None: return PackageType.None;
            default: reader.ThrowEnumException(typeof(PackageType), number); return default(PackageType);
        }
    }
    /// <summary>
    /// The single mapped member is Both, not None, so the accepted value differs from the None-only
    /// mappings around it. All other OBWStretch values throw.
    /// </summary>
    private static void WriteOBWStretch(OBWStretch value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWStretch.Both: ProtoWriter.WriteInt32((int)OBWStretch.Both, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only OBWStretch.Both's number.
    /// </summary>
    private static OBWStretch ReadOBWStretch(OBWStretch value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWStretch.Both: return OBWStretch.Both;
            default: reader.ThrowEnumException(typeof(OBWStretch), number); return default(OBWStretch);
        }
    }
    /// <summary>
    /// Only OBWTextAlignment.Center is accepted; other alignments throw.
    /// </summary>
    private static void WriteOBWTextAlignment(OBWTextAlignment value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWTextAlignment.Center: ProtoWriter.WriteInt32((int)OBWTextAlignment.Center, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only OBWTextAlignment.Center's number.
    /// </summary>
    private static OBWTextAlignment ReadOBWTextAlignment(OBWTextAlignment value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWTextAlignment.Center: return OBWTextAlignment.Center;
            default: reader.ThrowEnumException(typeof(OBWTextAlignment), number); return default(OBWTextAlignment);
        }
    }
    /// <summary>
    /// Maps only OBWLabelOverflow.ShrinkContent.
    /// </summary>
    private static void WriteOBWLabelOverflow(OBWLabelOverflow value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWLabelOverflow.ShrinkContent: ProtoWriter.WriteInt32((int)OBWLabelOverflow.ShrinkContent, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only ShrinkContent's number.
    /// </summary>
    private static OBWLabelOverflow ReadOBWLabelOverflow(OBWLabelOverflow value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWLabelOverflow.ShrinkContent: return OBWLabelOverflow.ShrinkContent;
            default: reader.ThrowEnumException(typeof(OBWLabelOverflow), number); return default(OBWLabelOverflow);
        }
    }
    /// <summary>
    /// Only OBWLabelEffect.None is written.
    /// </summary>
    private static void WriteOBWLabelEffect(OBWLabelEffect value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWLabelEffect.None: ProtoWriter.WriteInt32((int)OBWLabelEffect.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only OBWLabelEffect.None's number.
    /// </summary>
    private static OBWLabelEffect ReadOBWLabelEffect(OBWLabelEffect value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWLabelEffect.None: return OBWLabelEffect.None;
            default: reader.ThrowEnumException(typeof(OBWLabelEffect), number); return default(OBWLabelEffect);
        }
    }
    /// <summary>
    /// Writes OBWInputType.None only.
    /// </summary>
    private static void WriteOBWInputType(OBWInputType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWInputType.None: ProtoWriter.WriteInt32((int)OBWInputType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only OBWInputType.None's number.
    /// </summary>
    private static OBWInputType ReadOBWInputType(OBWInputType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWInputType.None: return OBWInputType.None;
            default: reader.ThrowEnumException(typeof(OBWInputType), number); return default(OBWInputType);
        }
    }
    /// <summary>
    /// OBWKeyboardType.None is the only accepted value.
    /// </summary>
    private static void WriteOBWKeyboardType(OBWKeyboardType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWKeyboardType.None: ProtoWriter.WriteInt32((int)OBWKeyboardType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only OBWKeyboardType.None's number.
    /// </summary>
    private static OBWKeyboardType ReadOBWKeyboardType(OBWKeyboardType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWKeyboardType.None: return OBWKeyboardType.None;
            default: reader.ThrowEnumException(typeof(OBWKeyboardType), number); return default(OBWKeyboardType);
        }
    }
    /// <summary>
    /// Writes OBWValidationType.None only; other values throw.
    /// </summary>
    private static void WriteOBWValidationType(OBWValidationType value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWValidationType.None: ProtoWriter.WriteInt32((int)OBWValidationType.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only OBWValidationType.None's number.
    /// </summary>
    private static OBWValidationType ReadOBWValidationType(OBWValidationType value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWValidationType.None: return OBWValidationType.None;
            default: reader.ThrowEnumException(typeof(OBWValidationType), number); return default(OBWValidationType);
        }
    }
    /// <summary>
    /// Only OBWKeyboardButton.None has a case.
    /// </summary>
    private static void WriteOBWKeyboardButton(OBWKeyboardButton value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWKeyboardButton.None: ProtoWriter.WriteInt32((int)OBWKeyboardButton.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only OBWKeyboardButton.None's number.
    /// </summary>
    private static OBWKeyboardButton ReadOBWKeyboardButton(OBWKeyboardButton value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWKeyboardButton.None: return OBWKeyboardButton.None;
            default: reader.ThrowEnumException(typeof(OBWKeyboardButton), number); return default(OBWKeyboardButton);
        }
    }
    /// <summary>
    /// Writes OBWLabelVerticalAlign.None only.
    /// </summary>
    private static void WriteOBWLabelVerticalAlign(OBWLabelVerticalAlign value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWLabelVerticalAlign.None: ProtoWriter.WriteInt32((int)OBWLabelVerticalAlign.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only OBWLabelVerticalAlign.None's number.
    /// </summary>
    private static OBWLabelVerticalAlign ReadOBWLabelVerticalAlign(OBWLabelVerticalAlign value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWLabelVerticalAlign.None: return OBWLabelVerticalAlign.None;
            default: reader.ThrowEnumException(typeof(OBWLabelVerticalAlign), number); return default(OBWLabelVerticalAlign);
        }
    }
    /// <summary>
    /// Only OBWScrollMovement.None is written.
    /// </summary>
    private static void WriteOBWScrollMovement(OBWScrollMovement value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWScrollMovement.None: ProtoWriter.WriteInt32((int)OBWScrollMovement.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Decodes only OBWScrollMovement.None's number.
    /// </summary>
    private static OBWScrollMovement ReadOBWScrollMovement(OBWScrollMovement value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWScrollMovement.None: return OBWScrollMovement.None;
            default: reader.ThrowEnumException(typeof(OBWScrollMovement), number); return default(OBWScrollMovement);
        }
    }
    /// <summary>
    /// Writes OBWScrollBarDirection.None only; any other direction throws after the 0x08 tag.
    /// </summary>
    private static void WriteOBWScrollBarDirection(OBWScrollBarDirection value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case OBWScrollBarDirection.None: ProtoWriter.WriteInt32((int)OBWScrollBarDirection.None, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, value); break;
        }
    }
    /// <summary>
    /// Accepts only OBWScrollBarDirection.None's number; any other payload throws a ProtoException
    /// naming OBWScrollBarDirection.
    /// </summary>
    private static OBWScrollBarDirection ReadOBWScrollBarDirection(OBWScrollBarDirection value, ProtoReader reader)
    {
        int number = reader.ReadInt32();
        switch (number)
        {
            case (int)OBWScrollBarDirection.None: return OBWScrollBarDirection.None;
            default: reader.ThrowEnumException(typeof(OBWScrollBarDirection), number); return default(OBWScrollBarDirection);
        }
    }
}
