using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : TypeModel
{
    /// <summary>
    /// Builds or fills one reward record from the stream. Field numbers: 1 month, 2 shop_id, 3
    /// type, 4 amount, 5 item_id. If the caller passes null, the object is created when the first
    /// field arrives. An empty message still returns a new object with default members rather than
    /// null. A repeated field overwrites the earlier one, so the last value read wins.
    /// </summary>
    private static lego.BM_REWARD Read(lego.BM_REWARD value, ProtoReader reader)
    {
        // Declared outside the loop and reassigned on each field 3. After a valid read it always
        // holds the value mapped from the latest field 3.
        lego.GIFT_TYPE giftType = default(lego.GIFT_TYPE);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order because each case handles a single field on its own.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created here rather than before the loop so that the
                        // caller's instance is kept when one is passed in. NoteObject registers
                        // the new object with the reader before any member is set, so reference
                        // tracking sees the same instance that is returned.
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        fieldValue = reader.ReadInt32();
                        value.month = fieldValue;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        fieldValue = reader.ReadInt32();
                        value.shop_id = fieldValue;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        // The gift kind is stored as a plain Int32 and mapped by hand, so the wire
                        // numbers need not match the enum's own numeric values.
                        fieldValue = reader.ReadInt32();
                        // The wire numbers are grouped in blocks, not packed in one run. They are
                        // 0 to 12, then 101 to 124 for hair colour, 200 to 206 for skin colour,
                        // 300 to 316 for face, 400 to 416 for eyes, 500 to 516 for mouth, 600 to
                        // 616 for beard, 700 to 716 for moustache, and 800 to 841 for glasses and
                        // accessories. Numbers in a gap, such as 13, 100 or 207, fall through to
                        // the throwing default.
                        switch (fieldValue)
                        {
                            case 0:
                                giftType = lego.GIFT_TYPE.GIFT_NONE;
                                break;
                            case 1:
                                giftType = lego.GIFT_TYPE.GIFT_EXOTIC;
                                break;
                            case 2:
                                giftType = lego.GIFT_TYPE.GIFT_LOFI;
                                break;
                            case 3:
                                giftType = lego.GIFT_TYPE.GIFT_HOOKAH;
                                break;
                            case 4:
                                giftType = lego.GIFT_TYPE.GIFT_POUCH;
                                break;
                            case 5:
                                giftType = lego.GIFT_TYPE.GIFT_PURSE;
                                break;
                            case 6:
                                giftType = lego.GIFT_TYPE.GIFT_WALLET;
                                break;
                            case 7:
                                giftType = lego.GIFT_TYPE.GIFT_NECKLACE;
                                break;
                            case 8:
                                giftType = lego.GIFT_TYPE.GIFT_BANK_NOTE;
                                break;
                            case 9:
                                giftType = lego.GIFT_TYPE.GIFT_FLAVOR;
                                break;
                            case 10:
                                giftType = lego.GIFT_TYPE.GIFT_FLAG;
                                break;
                            case 11:
                                giftType = lego.GIFT_TYPE.TICKET;
                                break;
                            case 12:
                                giftType = lego.GIFT_TYPE.BNET_ID;
                                break;
                            // Hair colour starts at suffix I2 on wire number 101, so the suffix is
                            // the wire number minus 99. For example, 124 maps to I25.
                            case 101:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I2;
                                break;
                            case 102:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I3;
                                break;
                            case 103:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I4;
                                break;
                            case 104:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I5;
                                break;
                            case 105:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I6;
                                break;
                            case 106:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I7;
                                break;
                            case 107:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I8;
                                break;
                            case 108:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I9;
                                break;
                            case 109:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I10;
                                break;
                            case 110:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I11;
                                break;
                            case 111:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I12;
                                break;
                            case 112:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I13;
                                break;
                            case 113:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I14;
                                break;
                            case 114:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I15;
                                break;
                            case 115:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I16;
                                break;
                            case 116:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I17;
                                break;
                            case 117:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I18;
                                break;
                            case 118:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I19;
                                break;
                            case 119:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I20;
                                break;
                            case 120:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I21;
                                break;
                            case 121:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I22;
                                break;
                            case 122:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I23;
                                break;
                            case 123:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I24;
                                break;
                            case 124:
                                giftType = lego.GIFT_TYPE.GIFT_HAIR_COLOR_I25;
                                break;
                            // Skin colour starts at suffix I2 on wire number 200, so the suffix is
                            // the wire number minus 198. For example, 206 maps to I8.
                            case 200:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I2;
                                break;
                            case 201:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I3;
                                break;
                            case 202:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I4;
                                break;
                            case 203:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I5;
                                break;
                            case 204:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I6;
                                break;
                            case 205:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I7;
                                break;
                            case 206:
                                giftType = lego.GIFT_TYPE.GIFT_SKIN_COLOR_I8;
                                break;
                            // Face, eyes, mouth, beard, moustache and glasses each start at suffix
                            // I2 on a round hundred. Within each block the suffix is the wire
                            // number minus its hundred, plus 2. For example, 316 maps to FACE_I18.
                            case 300:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I2;
                                break;
                            case 301:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I3;
                                break;
                            case 302:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I4;
                                break;
                            case 303:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I5;
                                break;
                            case 304:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I6;
                                break;
                            case 305:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I7;
                                break;
                            case 306:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I8;
                                break;
                            case 307:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I9;
                                break;
                            case 308:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I10;
                                break;
                            case 309:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I11;
                                break;
                            case 310:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I12;
                                break;
                            case 311:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I13;
                                break;
                            case 312:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I14;
                                break;
                            case 313:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I15;
                                break;
                            case 314:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I16;
                                break;
                            case 315:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I17;
                                break;
                            case 316:
                                giftType = lego.GIFT_TYPE.GIFT_FACE_I18;
                                break;
                            case 400:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I2;
                                break;
                            case 401:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I3;
                                break;
                            case 402:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I4;
                                break;
                            case 403:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I5;
                                break;
                            case 404:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I6;
                                break;
                            case 405:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I7;
                                break;
                            case 406:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I8;
                                break;
                            case 407:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I9;
                                break;
                            case 408:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I10;
                                break;
                            case 409:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I11;
                                break;
                            case 410:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I12;
                                break;
                            case 411:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I13;
                                break;
                            case 412:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I14;
                                break;
                            case 413:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I15;
                                break;
                            case 414:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I16;
                                break;
                            case 415:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I17;
                                break;
                            case 416:
                                giftType = lego.GIFT_TYPE.GIFT_EYES_I18;
                                break;
                            case 500:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I2;
                                break;
                            case 501:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I3;
                                break;
                            case 502:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I4;
                                break;
                            case 503:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I5;
                                break;
                            case 504:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I6;
                                break;
                            case 505:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I7;
                                break;
                            case 506:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I8;
                                break;
                            case 507:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I9;
                                break;
                            case 508:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I10;
                                break;
                            case 509:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I11;
                                break;
                            case 510:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I12;
                                break;
                            case 511:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I13;
                                break;
                            case 512:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I14;
                                break;
                            case 513:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I15;
                                break;
                            case 514:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I16;
                                break;
                            case 515:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I17;
                                break;
                            case 516:
                                giftType = lego.GIFT_TYPE.GIFT_MOUTH_I18;
                                break;
                            case 600:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I2;
                                break;
                            case 601:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I3;
                                break;
                            case 602:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I4;
                                break;
                            case 603:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I5;
                                break;
                            case 604:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I6;
                                break;
                            case 605:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I7;
                                break;
                            case 606:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I8;
                                break;
                            case 607:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I9;
                                break;
                            case 608:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I10;
                                break;
                            case 609:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I11;
                                break;
                            case 610:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I12;
                                break;
                            case 611:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I13;
                                break;
                            case 612:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I14;
                                break;
                            case 613:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I15;
                                break;
                            case 614:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I16;
                                break;
                            case 615:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I17;
                                break;
                            case 616:
                                giftType = lego.GIFT_TYPE.GIFT_BEARD_I18;
                                break;
                            case 700:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I2;
                                break;
                            case 701:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I3;
                                break;
                            case 702:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I4;
                                break;
                            case 703:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I5;
                                break;
                            case 704:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I6;
                                break;
                            case 705:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I7;
                                break;
                            case 706:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I8;
                                break;
                            case 707:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I9;
                                break;
                            case 708:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I10;
                                break;
                            case 709:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I11;
                                break;
                            case 710:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I12;
                                break;
                            case 711:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I13;
                                break;
                            case 712:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I14;
                                break;
                            case 713:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I15;
                                break;
                            case 714:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I16;
                                break;
                            case 715:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I17;
                                break;
                            case 716:
                                giftType = lego.GIFT_TYPE.GIFT_MUSTACHE_I18;
                                break;
                            case 800:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I2;
                                break;
                            case 801:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I3;
                                break;
                            case 802:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I4;
                                break;
                            case 803:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I5;
                                break;
                            case 804:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I6;
                                break;
                            case 805:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I7;
                                break;
                            case 806:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I8;
                                break;
                            case 807:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I9;
                                break;
                            case 808:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I10;
                                break;
                            case 809:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I11;
                                break;
                            case 810:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I12;
                                break;
                            case 811:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I13;
                                break;
                            case 812:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I14;
                                break;
                            case 813:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I15;
                                break;
                            case 814:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I16;
                                break;
                            case 815:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I17;
                                break;
                            case 816:
                                giftType = lego.GIFT_TYPE.GIFT_GLASSES_I18;
                                break;
                            // The accessories continue the 800 block right after glasses end at
                            // 816, so their suffix is no longer the offset from 800 plus 2.
                            // ACCESSORY_ONE runs from 817 (I1) to 834 (I18), and for example 830
                            // maps to I14.
                            case 817:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I1;
                                break;
                            case 818:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I2;
                                break;
                            case 819:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I3;
                                break;
                            case 820:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I4;
                                break;
                            case 821:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I5;
                                break;
                            case 822:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I6;
                                break;
                            case 823:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I7;
                                break;
                            case 824:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I8;
                                break;
                            case 825:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I9;
                                break;
                            case 826:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I10;
                                break;
                            case 827:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I11;
                                break;
                            case 828:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I12;
                                break;
                            case 829:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I13;
                                break;
                            case 830:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I14;
                                break;
                            case 831:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I15;
                                break;
                            case 832:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I16;
                                break;
                            case 833:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I17;
                                break;
                            case 834:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_ONE_I18;
                                break;
                            // ACCESSORY_TWO starts at 835 (I1) and stops at 841 (I7), so its
                            // suffix is the wire number minus 834.
                            case 835:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I1;
                                break;
                            case 836:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I2;
                                break;
                            case 837:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I3;
                                break;
                            case 838:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I4;
                                break;
                            case 839:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I5;
                                break;
                            case 840:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I6;
                                break;
                            case 841:
                                giftType = lego.GIFT_TYPE.GIFT_ACCESSORY_TWO_I7;
                                break;
                            // An unknown gift number throws, and the whole record fails to read
                            // rather than being stored with an undefined enum value. Adding a new
                            // gift kind needs a new case here before data using it can be read.
                            default:
                                reader.ThrowEnumException(typeof(lego.GIFT_TYPE), fieldValue);
                                break;
                        }
                        // This assignment is only reached when the number matched a case, so type
                        // never receives the value from a failed mapping.
                        value.type = giftType;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        fieldValue = reader.ReadInt32();
                        value.amount = fieldValue;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            lego.BM_REWARD reward = new lego.BM_REWARD();
                            ProtoReader.NoteObject(reward, reader);
                            value = reward;
                        }
                        fieldValue = reader.ReadInt32();
                        value.item_id = fieldValue;
                        continue;
                    }
            }
            // Reached only for field numbers other than 1 to 5. The object is still created first
            // so that the unknown field has an instance to attach to.
            if (value == null)
            {
                lego.BM_REWARD reward = new lego.BM_REWARD();
                ProtoReader.NoteObject(reward, reader);
                value = reward;
            }
            // Unknown fields are kept on the object as extension data instead of being dropped.
            // This lets a newer sender's fields survive this reader.
            reader.AppendExtensionData(value);
        }
        // Covers a message with no fields at all. Without this step the method would return null,
        // or the caller's null, for an empty record.
        if (value == null)
        {
            lego.BM_REWARD reward = new lego.BM_REWARD();
            ProtoReader.NoteObject(reward, reader);
            value = reward;
        }
        return value;
    }

    /// <summary>
    /// Writes the list result as field 1 with varint wire type. Only GetOk and InvalidBnetId have
    /// wire numbers, 0 and -1. Any other enum value throws after the field header has already gone
    /// out, so a failed write leaves the writer holding a header with no value.
    /// </summary>
    private static void Write(lego.BMListResult value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case lego.BMListResult.GetOk:
                {
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                }
            case lego.BMListResult.InvalidBnetId:
                {
                    // A negative Int32 is sign-extended to 64 bits as a varint, so -1 takes ten
                    // bytes on the wire rather than one. Readers on the other side must decode it
                    // as int32 to get -1 back.
                    ProtoWriter.WriteInt32(-1, writer);
                    break;
                }
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads only the value and never a field header, so the caller must already have read the
    /// header for this field. The incoming value is not used, and the result comes only from the
    /// number on the wire.
    /// </summary>
    private static lego.BMListResult Read(lego.BMListResult value, ProtoReader reader)
    {
        // Stays at the default only on the throwing path, because every value that does not throw
        // is assigned a named member.
        lego.BMListResult result = default(lego.BMListResult);
        int rawValue = reader.ReadInt32();
        switch (rawValue)
        {
            case 0:
                {
                    result = lego.BMListResult.GetOk;
                    break;
                }
            case -1:
                {
                    result = lego.BMListResult.InvalidBnetId;
                    break;
                }
            // Any number other than 0 or -1 throws instead of producing an undefined enum value. A
            // peer that sends a new result code will make the whole read fail.
            default:
                reader.ThrowEnumException(typeof(lego.BMListResult), rawValue);
                break;
        }
        return result;
    }
}
