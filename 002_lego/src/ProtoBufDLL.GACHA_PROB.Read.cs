/*
 * Turns a protobuf-net reader stream into a GACHA_PROB, either filling a supplied instance or
 * building a new one. It reads field headers until the reader reports no more fields. Fields 1 and
 * 3 are 32-bit integers that are accepted only when they appear in fixed value lists for
 * GACHA_TYPE and GACHA_ID; any other value makes the reader raise an enum exception. Field 2 is
 * stored as prob without checks, and any other field number is kept as extension data. The object
 * is created on the first field seen, registered with NoteObject, and is never returned as null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using lego;
    public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// A non-null instance is updated in place, so fields absent from the stream keep their old
        /// values. A field that occurs twice ends with the last value read.
        /// </summary>
        private static lego.GACHA_PROB Read(lego.GACHA_PROB instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number and returns zero or less at the end of
            // the message, which ends the loop.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // Each branch creates the instance on first use and registers it with
                        // NoteObject before reading the value. This order is repeated in every
                        // case because any field may arrive first.
                        if(instance is null)
                        {
                            instance = new lego.GACHA_PROB(){};
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int gachaType = source.ReadInt32();
                        // The raw integer is checked against the listed values before the cast.
                        // For example, 1001 is listed and gets assigned. A value of 9 is not
                        // listed, so it falls to default and gacha_type is left unchanged.
                        switch (gachaType)
                        {
                            case 0: case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
                            case 11: case 12:
                            case 101: case 102: case 103: case 104:
                            case 1001: case 1002: case 1003: case 1004: case 1005: case 1006: case 1007: case 1008: case 1009: case 1010:
                            case 1011: case 1012: case 1013: case 1014: case 1015: case 1016: case 1017: case 1018: case 1019: case 1020:
                            case 1021: case 1022: case 1023: case 1024: case 1025: case 1026: case 1027: case 1028: case 1029:
                            case 2000: case 2001: case 2002: case 2003:
                            case 2010: case 2011: case 2012: case 2013:
                            case 3000: case 3001: case 3002: case 3003: case 3004: case 3005: case 3006: case 3007: case 3008: case 3009: case 3010:
                            case 3011: case 3012: case 3013: case 3014: case 3015: case 3016: case 3017: case 3018: case 3019: case 3020:
                            case 4000: case 4001: case 4002: case 4003: case 4004: case 4005: case 4006: case 4007: case 4008: case 4009: case 4010:
                            case 4011: case 4012: case 4013: case 4014: case 4015: case 4016: case 4017: case 4018: case 4019: case 4020:
                            case 4021: case 4022: case 4023: case 4024: case 4025: case 4026: case 4027: case 4028: case 4029: case 4030:
                            case 5000: case 5001: case 5002: case 5003: case 5004: case 5005: case 5006: case 5007: case 5008:
                            case 5009: case 5010: case 5011: case 5012: case 5013: case 5014: case 5015: case 5016:
                            case 6000: case 6001: case 6002: case 6003: case 6004: case 6005: case 6006: case 6007: case 6008:
                            case 6009: case 6010: case 6011: case 6012: case 6013: case 6014: case 6015: case 6016:
                            case 7000: case 7001: case 7002: case 7003: case 7004: case 7005: case 7006: case 7007: case 7008:
                            case 7009: case 7010: case 7011: case 7012: case 7013: case 7014: case 7015: case 7016:
                            case 8000: case 8001: case 8002: case 8003: case 8004: case 8005: case 8006: case 8007: case 8008: case 8009: case 8010:
                            case 8011: case 8012: case 8013: case 8014: case 8015: case 8016: case 8017: case 8018: case 8019: case 8020:
                            case 8021: case 8022: case 8023: case 8024: case 8025: case 8026: case 8027: case 8028: case 8029: case 8030:
                                instance.gacha_type = (lego.GACHA_TYPE)gachaType;
                                break;
                            // ThrowEnumException raises an exception, so the break after it is
                            // only there to satisfy switch syntax.
                            default: source.ThrowEnumException(typeof(lego.GACHA_TYPE), gachaType); break;
                        }
                        break;
                    case 2:
                        if(instance is null)
                        {
                            instance = new lego.GACHA_PROB(){};
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // prob takes any 32-bit value as read, including zero and negatives, with
                        // no range check.
                        instance.prob = source.ReadInt32();
                        break;
                    case 3:
                        if(instance is null)
                        {
                            instance = new lego.GACHA_PROB(){};
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        int rarity = source.ReadInt32();
                        // The same allow-list approach applies to rarity. For example, 5 is
                        // accepted, while 4 and 8 are absent and hit the default branch.
                        switch (rarity)
                        {
                            case 1: case 2: case 3: case 5: case 6: case 7:
                            case 10: case 11: case 12: case 15: case 16: case 17:
                            case 20: case 21: case 22: case 25: case 26: case 27:
                            case 30: case 31: case 32: case 35: case 36: case 37:
                            case 40: case 41: case 42: case 45: case 46: case 47:
                            case 50: case 51: case 52: case 55: case 56: case 57:
                            case 60: case 61: case 62:
                            case 75: case 76: case 77:
                            case 80: case 81: case 82: case 85: case 86: case 87:
                            case 90: case 91: case 92: case 95: case 96: case 97:
                            case 100: case 101: case 102:
                            case 200: case 201: case 202:
                            case 210: case 211: case 212:
                            case 220: case 221: case 222:
                            case 230: case 231: case 232:
                            case 240: case 241: case 242:
                            case 250: case 251: case 252:
                            case 1000: case 1001: case 1010: case 1011:
                            case 1020: case 1021: case 1030: case 1031:
                                instance.rarity = (lego.GACHA_ID)rarity;
                                break;
                            default: source.ThrowEnumException(typeof(lego.GACHA_ID), rarity); break;
                        }
                        break;
                    default:
                        if(instance is null)
                        {
                            instance = new lego.GACHA_PROB(){};
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // An unrecognised field number is not skipped. AppendExtensionData keeps
                        // the raw field on the instance's extension data, so the instance type
                        // must support protobuf-net extensions.
                        source.AppendExtensionData(instance);
                        break;
                }
            // This covers an empty message where the loop never ran, so callers get a
            // default-valued object rather than null.
            if(instance is null)
            {
                instance = new lego.GACHA_PROB(){};
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
