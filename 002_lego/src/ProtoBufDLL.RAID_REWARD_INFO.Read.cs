public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given RAID_REWARD_INFO, or builds a new one, from the reader's current message and
    /// returns it; fields missing from the stream keep whatever value the target already had.
    /// </summary>
    private static lego.RAID_REWARD_INFO Read(lego.RAID_REWARD_INFO target, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message,
        // which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // A null target is only allocated once the first field actually arrives.
            if (target == null)
            {
                target = CreateRaidRewardInfo(reader);
            }

            switch (field)
            {
                case 1: target.raidmap_id = reader.ReadInt32(); break;
                case 2: target.rank_id = reader.ReadInt32(); break;
                // Fields come in groups of three per reward slot (type, count, prob), so slot n
                // uses field numbers 3n, 3n+1 and 3n+2; for example, slot 4 is fields 12, 13 and
                // 14, and slot 9 is fields 27, 28 and 29.
                case 3: target.rank_reward_type_1 = ReadGiftType(reader); break;
                case 4: target.rank_reward_count_1 = reader.ReadInt32(); break;
                case 5: target.rank_reward_prob_1 = reader.ReadInt32(); break;
                case 6: target.rank_reward_type_2 = ReadGiftType(reader); break;
                case 7: target.rank_reward_count_2 = reader.ReadInt32(); break;
                case 8: target.rank_reward_prob_2 = reader.ReadInt32(); break;
                case 9: target.rank_reward_type_3 = ReadGiftType(reader); break;
                case 10: target.rank_reward_count_3 = reader.ReadInt32(); break;
                case 11: target.rank_reward_prob_3 = reader.ReadInt32(); break;
                case 12: target.rank_reward_type_4 = ReadGiftType(reader); break;
                case 13: target.rank_reward_count_4 = reader.ReadInt32(); break;
                case 14: target.rank_reward_prob_4 = reader.ReadInt32(); break;
                case 15: target.rank_reward_type_5 = ReadGiftType(reader); break;
                case 16: target.rank_reward_count_5 = reader.ReadInt32(); break;
                case 17: target.rank_reward_prob_5 = reader.ReadInt32(); break;
                case 18: target.rank_reward_type_6 = ReadGiftType(reader); break;
                case 19: target.rank_reward_count_6 = reader.ReadInt32(); break;
                case 20: target.rank_reward_prob_6 = reader.ReadInt32(); break;
                case 21: target.rank_reward_type_7 = ReadGiftType(reader); break;
                case 22: target.rank_reward_count_7 = reader.ReadInt32(); break;
                case 23: target.rank_reward_prob_7 = reader.ReadInt32(); break;
                case 24: target.rank_reward_type_8 = ReadGiftType(reader); break;
                case 25: target.rank_reward_count_8 = reader.ReadInt32(); break;
                case 26: target.rank_reward_prob_8 = reader.ReadInt32(); break;
                case 27: target.rank_reward_type_9 = ReadGiftType(reader); break;
                case 28: target.rank_reward_count_9 = reader.ReadInt32(); break;
                case 29: target.rank_reward_prob_9 = reader.ReadInt32(); break;
                // Field numbers outside 1 to 29 are not dropped but passed to AppendExtensionData
                // with the target.
                default: reader.AppendExtensionData((ProtoBuf.IExtensible)target); break;
            }
        }

        // When the caller passes null and the message has no fields, the loop never creates an
        // object, so this still returns a new default object rather than null.
        if (target == null)
        {
            target = CreateRaidRewardInfo(reader);
        }
        return target;
    }

    private static lego.RAID_REWARD_INFO CreateRaidRewardInfo(ProtoBuf.ProtoReader reader)
    {
        lego.RAID_REWARD_INFO created = new lego.RAID_REWARD_INFO();
        // The new object is registered with the reader before any of its fields are set.
        ProtoBuf.ProtoReader.NoteObject(created, reader);
        return created;
    }

    private static lego.GIFT_TYPE ReadGiftType(ProtoBuf.ProtoReader reader)
    {
        int value = reader.ReadInt32();
        // A value outside the accepted ranges raises an enum exception instead of being cast to
        // GIFT_TYPE; for example, 13 or 125 fails, while 12 and 124 pass.
        if (!IsKnownGiftType(value))
        {
            reader.ThrowEnumException(typeof(lego.GIFT_TYPE), value);
        }
        return (lego.GIFT_TYPE)value;
    }

    private static bool IsKnownGiftType(int value)
    {
        // Every bound is inclusive, so each range accepts both of its endpoints.
        return (value >= 0 && value <= 12)
            || (value >= 101 && value <= 124)
            || (value >= 200 && value <= 206)
            || (value >= 300 && value <= 316)
            || (value >= 400 && value <= 416)
            || (value >= 500 && value <= 516)
            || (value >= 600 && value <= 616)
            || (value >= 700 && value <= 716)
            || (value >= 800 && value <= 841);
    }
}
