/*
 * Decodes and encodes the LookGift and Mission messages and the mainlobbyResult and
 * MaxIncreaseResult enums for a protobuf-net TypeModel, each as a static Read or Write overload.
 * The message readers loop over field headers until the reader reports none. They create the
 * target object lazily on the first field, register it with the reader, and route unknown field
 * numbers into the object's extension data. Write(Mission) appends that data back after its known
 * fields. The enum readers and writers convert between members and fixed integer codes, and hand
 * any unlisted value to the reader's or writer's enum exception helper.
 */
using lego;
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System.Runtime.CompilerServices;

    public sealed partial class ProtoBufDLL : TypeModel
    {
        /// <summary>
        /// Fields may arrive in any order, and a repeated field overwrites the earlier value; when
        /// instance is null a new LookGift is built, so the result is never null.
        /// </summary>
        private static LookGift Read(LookGift instance, ProtoReader source)
        {
            // Holds the last accepted gift_type code; it starts at the enum's default value.
            GiftType type = new GiftType();
            int num;
            // ReadFieldHeader yields the next field number, and zero or less ends the message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num == 4)
                            {
                                // Each branch creates and registers the object only if no earlier
                                // field has already done so.
                                if (instance == null)
                                {
                                    instance = new LookGift();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                instance.count = source.ReadInt32();
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new LookGift();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // Any field number other than 1 to 4 is kept in the extension data
                                // rather than dropped.
                                source.AppendExtensionData(instance);
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new LookGift();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // Field 3 is read as a single-precision float, matching the FixedSize
                            // format declared on ratio.
                            instance.ratio = source.ReadSingle();
                        }
                        continue;
                    }
                    if (instance == null)
                    {
                        instance = new LookGift();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.rank = source.ReadInt32();
                    continue;
                }
                if (instance == null)
                {
                    instance = new LookGift();
                    ProtoReader.NoteObject(instance, source);
                }
                // Field 1 carries the gift_type code as a plain int32, which is checked against
                // the accepted codes before it is cast.
                int value = source.ReadInt32();
                // Accepted codes form nine disjoint ranges; for example 205 falls in 200 to 206
                // and is kept, while 150 lies between 124 and 200 and goes to ThrowEnumException.
                if ((value >= 0 && value <= 12)
                    || (value >= 101 && value <= 124)
                    || (value >= 200 && value <= 206)
                    || (value >= 300 && value <= 316)
                    || (value >= 400 && value <= 416)
                    || (value >= 500 && value <= 516)
                    || (value >= 600 && value <= 616)
                    || (value >= 700 && value <= 716)
                    || (value >= 800 && value <= 841))
                {
                    type = (GiftType) value;
                }
                else
                {
                    source.ThrowEnumException(typeof(GiftType), value);
                }
                instance.gift_type = type;
            }
            // Reached with a null instance only when the message had no fields at all, for example
            // an empty buffer; it still yields a default LookGift.
            if (instance == null)
            {
                instance = new LookGift();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Enum values are read as a bare int32 with no field header of their own: 0 and -1 map to
        /// the two members, and any other code goes to ThrowEnumException.
        /// </summary>
        private static mainlobbyResult Read(mainlobbyResult value, ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    return mainlobbyResult.MAINLOBBY_RESULT_OK;

                case -1:
                    return mainlobbyResult.MAINLOBBY_UNKNOWN_ERROR;
            }
            source.ThrowEnumException(typeof(mainlobbyResult), num);
            // Only reached if ThrowEnumException returns; the zero-coded member is then the
            // result.
            return mainlobbyResult.MAINLOBBY_RESULT_OK;
        }

        /// <summary>
        /// Maps codes 0 through -11 one to one onto the enum's members in descending order; a code
        /// such as -12 or 1 has no case and goes to ThrowEnumException.
        /// </summary>
        private static MaxIncreaseResult Read(MaxIncreaseResult value, ProtoReader source)
        {
            int num = source.ReadInt32();
            switch (num)
            {
                case 0:
                    return MaxIncreaseResult.INCREASE_PACKET_RESULT_OK;

                case -1:
                    return MaxIncreaseResult.INCREASE_PACKET_ERROR;

                case -2:
                    return MaxIncreaseResult.INCREASE_DB_ACCESS_ERROR;

                case -3:
                    return MaxIncreaseResult.INCREASE_UNKNOWN_ERROR;

                case -4:
                    return MaxIncreaseResult.INCREASE_MAX_COUNT_FULL_ERROR;

                case -5:
                    return MaxIncreaseResult.INCREASE_COST_NOT_ENOUGH_ERROR;

                case -6:
                    return MaxIncreaseResult.INCREASE_COST_NOT_MATCHED_ERROR;

                case -7:
                    return MaxIncreaseResult.INCREASE_NORTATOR_HTTP_ERROR;

                case -8:
                    return MaxIncreaseResult.INCREASE_NORTATOR_URL_ERROR;

                case -9:
                    return MaxIncreaseResult.INCREASE_NORTATOR_API_ERROR;

                case -10:
                    return MaxIncreaseResult.INCREASE_NORTATOR_CRITICAL_ERROR;

                case -11:
                    return MaxIncreaseResult.INCREASE_CASH_BLOCK_ERROR;
            }
            source.ThrowEnumException(typeof(MaxIncreaseResult), num);
            return MaxIncreaseResult.INCREASE_PACKET_RESULT_OK;
        }

        /// <summary>
        /// Uses the same lazy-create loop as the LookGift reader, with fields 1 mission_uid, 2
        /// stage_id and 3 status all read as int32; an absent field keeps whatever value the
        /// instance already had, or 0 on a new Mission.
        /// </summary>
        private static Mission Read(Mission instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num == 3)
                        {
                            if (instance == null)
                            {
                                instance = new Mission();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.status = source.ReadInt32();
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new Mission();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.AppendExtensionData(instance);
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new Mission();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.stage_id = source.ReadInt32();
                    }
                    continue;
                }
                if (instance == null)
                {
                    instance = new Mission();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.mission_uid = source.ReadInt32();
            }
            if (instance == null)
            {
                instance = new Mission();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes the member's code as field 1 with the varint wire type; the header is written
        /// before the switch, so an unlisted member reaches ThrowEnumException after it.
        /// </summary>
        private static void Write(mainlobbyResult instance, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (instance)
            {
                case mainlobbyResult.MAINLOBBY_RESULT_OK:
                    ProtoWriter.WriteInt32(0, dest);
                    return;

                case mainlobbyResult.MAINLOBBY_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-1, dest);
                    return;
            }
            ProtoWriter.ThrowEnumException(dest, instance);
        }

        /// <summary>
        /// Inverse of the MaxIncreaseResult reader: each member is written as the same code, 0 to
        /// -11, that the reader maps back to it.
        /// </summary>
        private static void Write(MaxIncreaseResult instance, ProtoWriter dest)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (instance)
            {
                case MaxIncreaseResult.INCREASE_PACKET_RESULT_OK:
                    ProtoWriter.WriteInt32(0, dest);
                    return;

                case MaxIncreaseResult.INCREASE_PACKET_ERROR:
                    ProtoWriter.WriteInt32(-1, dest);
                    return;

                case MaxIncreaseResult.INCREASE_DB_ACCESS_ERROR:
                    ProtoWriter.WriteInt32(-2, dest);
                    return;

                case MaxIncreaseResult.INCREASE_UNKNOWN_ERROR:
                    ProtoWriter.WriteInt32(-3, dest);
                    return;

                case MaxIncreaseResult.INCREASE_MAX_COUNT_FULL_ERROR:
                    ProtoWriter.WriteInt32(-4, dest);
                    return;

                case MaxIncreaseResult.INCREASE_COST_NOT_ENOUGH_ERROR:
                    ProtoWriter.WriteInt32(-5, dest);
                    return;

                case MaxIncreaseResult.INCREASE_COST_NOT_MATCHED_ERROR:
                    ProtoWriter.WriteInt32(-6, dest);
                    return;

                case MaxIncreaseResult.INCREASE_NORTATOR_HTTP_ERROR:
                    ProtoWriter.WriteInt32(-7, dest);
                    return;

                case MaxIncreaseResult.INCREASE_NORTATOR_URL_ERROR:
                    ProtoWriter.WriteInt32(-8, dest);
                    return;

                case MaxIncreaseResult.INCREASE_NORTATOR_API_ERROR:
                    ProtoWriter.WriteInt32(-9, dest);
                    return;

                case MaxIncreaseResult.INCREASE_NORTATOR_CRITICAL_ERROR:
                    ProtoWriter.WriteInt32(-10, dest);
                    return;

                case MaxIncreaseResult.INCREASE_CASH_BLOCK_ERROR:
                    ProtoWriter.WriteInt32(-11, dest);
                    return;
            }
            ProtoWriter.ThrowEnumException(dest, instance);
        }

        private static void Write(Mission instance, ProtoWriter dest)
        {
            // Only an exact Mission is accepted; a subclass instance goes to
            // ThrowUnexpectedSubtype, since this writer knows only Mission's three fields.
            if (instance.GetType() != typeof(Mission))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Mission), instance.GetType());
            }
            int mission_uid = instance.mission_uid;
            // Zero values are skipped, matching the optional fields; for example mission_uid 7,
            // stage_id 0 and status 2 writes fields 1 and 3 only, and reading that back leaves
            // stage_id at 0 on a new Mission.
            if (mission_uid != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(mission_uid, dest);
            }
            int stage_id = instance.stage_id;
            if (stage_id != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(stage_id, dest);
            }
            int status = instance.status;
            if (status != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(status, dest);
            }
            // Writes any unknown fields that the reader kept in extension data after the known
            // ones, so they survive a read followed by a write.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
