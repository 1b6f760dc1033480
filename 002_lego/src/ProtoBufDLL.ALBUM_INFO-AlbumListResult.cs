/*
 * Decodes protocol-buffer wire data into lego ALBUM_INFO objects, and converts three enums
 * (ALBUM_SUB_CATEGORY, ALBUM_TYPE, AlbumListResult) to and from a one-field wire form, as members
 * of the ProtoBufDLL type model. The ALBUM_INFO reader walks field headers until the message ends.
 * It sends each field number to a case that stores into the target object, which is created lazily
 * so callers may pass null or an existing instance to merge into. Every enum value is matched
 * against an explicit list of accepted numbers, and anything else goes to the reader's or writer's
 * enum exception. Each standalone Write and Read pair lists the same numbers.
 */
using ProtoBuf;
using lego;

public sealed partial class ProtoBufDLL : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills instance from the reader and returns it. instance may be null, in which case a new
    /// ALBUM_INFO is built, or it may be an existing object whose fields are overwritten as their
    /// numbers arrive. Fields 1 to 10 are decoded explicitly and any other number is kept as
    /// extension data. Fields absent from the input leave the instance's current values unchanged.
    /// The reader must be positioned where this message's field headers begin.
    /// </summary>
    private static global::lego.ALBUM_INFO Read(global::lego.ALBUM_INFO instance, global::ProtoBuf.ProtoReader reader)
    {
        // Enum fields are decoded into these locals first and copied to the instance only after
        // the switch accepts them. The locals sit outside the loop, so a later repeat of the same
        // field number overwrites the earlier value: the last occurrence wins.
        global::lego.GIFT_TYPE __pbn__reward_type = default;
        global::lego.ALBUM_TYPE __pbn__album_type = default;
        global::lego.CHARACTER_PROPERTY __pbn__property_type = default;
        int fieldNumber;
        // ReadFieldHeader yields the next field number, or zero or less at the end of the message,
        // which ends the loop. Fields may arrive in any order and may repeat, and each occurrence
        // is handled on its own.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            // Scratch value for the int32 fields. Each case reads into it just before use, so
            // nothing is carried between cases.
            int tmpI4;
            switch (fieldNumber)
            {
                case 1:
                    {
                        // Every case opens with this null check, so the object exists before its
                        // first value is stored. Because creation waits until a field is seen, an
                        // instance supplied by the caller is always used when one is given.
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            // NoteObject registers the fresh object with the reader before any of
                            // its fields are read; protobuf-net uses this for its object-reference
                            // tracking, so the registration stays ahead of the assignment and the
                            // reads.
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // ReadInt32 decodes according to the field's wire type, and the result
                        // replaces any earlier album_id without a range check.
                        tmpI4 = reader.ReadInt32();
                        instance.album_id = tmpI4;
                        break;
                    }
                case 2:
                    {
                        string __none_string;
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // A string field that is present replaces album_locale only when the
                        // reader hands back a non-null string; otherwise the value already on the
                        // instance stays.
                        __none_string = reader.ReadString();
                        if (__none_string != null)
                        {
                            instance.album_locale = __none_string;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // Field 3 holds repeated int32 values. Items read here are added after
                        // whatever an existing list already contains. Merging into a populated
                        // instance, or receiving field 3 several times, therefore adds to the list
                        // rather than replacing it.
                        var __nonnullableList_list = instance.album_char_list;
                        if (__nonnullableList_list is null)
                        {
                            __nonnullableList_list = new global::System.Collections.Generic.List<int>();
                        }
                        int __objectValue_list;
                        // The wire type tells apart the two encodings of a repeated scalar. String
                        // (length-delimited) means a packed block of varints, and anything else
                        // means one value per field occurrence. For example, the values 3 and 5
                        // arrive packed as tag 0x1A, length 2, bytes 03 05, or unpacked as 0x18 03
                        // 0x18 05. Both branches below produce 3 then 5.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            // In the unpacked form, the current field number is kept so that
                            // TryReadFieldHeader consumes the following headers only while they
                            // repeat field 3, reading one element per header. The first different
                            // header is left unread for the outer loop to handle.
                            int __i_list = reader.FieldNumber;
                            do
                            {
                                __nonnullableList_list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(__i_list));
                        }
                        else
                        {
                            // In the packed form, StartSubItem limits reading to the declared
                            // block length and returns a token. EndSubItem must get that same
                            // token to move past the block and restore the outer limit; skipping
                            // it would leave the reader confined to the block.
                            var __itemToken_list = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // HasSubValue checks whether bytes remain inside the packed block, so
                            // the loop stops exactly at its end. A zero-length block adds no
                            // items.
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                            {
                                __objectValue_list = reader.ReadInt32();
                                __nonnullableList_list.Add(__objectValue_list);
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(__itemToken_list, reader);
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // group_num takes the decoded int32 as is; zero and negative values are
                        // stored unchanged.
                        tmpI4 = reader.ReadInt32();
                        instance.group_num = tmpI4;
                        break;
                    }
                case 5:
                    {
                        string __none_string;
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // Same rule as field 2: a null string leaves album_icon as it was.
                        __none_string = reader.ReadString();
                        if (__none_string != null)
                        {
                            instance.album_icon = __none_string;
                        }
                        break;
                    }
                // Field 6 is read as an int32 and checked against the GIFT_TYPE numbers listed
                // below before it reaches reward_type.
                case 6:
                    if (instance == null)
                    {
                        var __key_object = new global::lego.ALBUM_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                        instance = __key_object;
                    }
                    tmpI4 = reader.ReadInt32();
                    // Accepted values come in blocks: 0 to 12, 101 to 124, 200 to 206, 300 to 316,
                    // 400 to 416, 500 to 516, 600 to 616, 700 to 716 and 800 to 841. For example,
                    // 124 maps straight to the enum, while 13, 125 or 842 falls through to the
                    // default branch. A GIFT_TYPE number missing from this list cannot be read
                    // from field 6, so new members need a case here.
                    switch (tmpI4)
                    {
                        case 0:
                            __pbn__reward_type = (GIFT_TYPE)(0);
                            break;
                        case 1:
                            __pbn__reward_type = (GIFT_TYPE)(1);
                            break;
                        case 2:
                            __pbn__reward_type = (GIFT_TYPE)(2);
                            break;
                        case 3:
                            __pbn__reward_type = (GIFT_TYPE)(3);
                            break;
                        case 4:
                            __pbn__reward_type = (GIFT_TYPE)(4);
                            break;
                        case 5:
                            __pbn__reward_type = (GIFT_TYPE)(5);
                            break;
                        case 6:
                            __pbn__reward_type = (GIFT_TYPE)(6);
                            break;
                        case 7:
                            __pbn__reward_type = (GIFT_TYPE)(7);
                            break;
                        case 8:
                            __pbn__reward_type = (GIFT_TYPE)(8);
                            break;
                        case 9:
                            __pbn__reward_type = (GIFT_TYPE)(9);
                            break;
                        case 10:
                            __pbn__reward_type = (GIFT_TYPE)(10);
                            break;
                        case 11:
                            __pbn__reward_type = (GIFT_TYPE)(11);
                            break;
                        case 12:
                            __pbn__reward_type = (GIFT_TYPE)(12);
                            break;
                        case 101:
                            __pbn__reward_type = (GIFT_TYPE)(101);
                            break;
                        case 102:
                            __pbn__reward_type = (GIFT_TYPE)(102);
                            break;
                        case 103:
                            __pbn__reward_type = (GIFT_TYPE)(103);
                            break;
                        case 104:
                            __pbn__reward_type = (GIFT_TYPE)(104);
                            break;
                        case 105:
                            __pbn__reward_type = (GIFT_TYPE)(105);
                            break;
                        case 106:
                            __pbn__reward_type = (GIFT_TYPE)(106);
                            break;
                        case 107:
                            __pbn__reward_type = (GIFT_TYPE)(107);
                            break;
                        case 108:
                            __pbn__reward_type = (GIFT_TYPE)(108);
                            break;
                        case 109:
                            __pbn__reward_type = (GIFT_TYPE)(109);
                            break;
                        case 110:
                            __pbn__reward_type = (GIFT_TYPE)(110);
                            break;
                        case 111:
                            __pbn__reward_type = (GIFT_TYPE)(111);
                            break;
                        case 112:
                            __pbn__reward_type = (GIFT_TYPE)(112);
                            break;
                        case 113:
                            __pbn__reward_type = (GIFT_TYPE)(113);
                            break;
                        case 114:
                            __pbn__reward_type = (GIFT_TYPE)(114);
                            break;
                        case 115:
                            __pbn__reward_type = (GIFT_TYPE)(115);
                            break;
                        case 116:
                            __pbn__reward_type = (GIFT_TYPE)(116);
                            break;
                        case 117:
                            __pbn__reward_type = (GIFT_TYPE)(117);
                            break;
                        case 118:
                            __pbn__reward_type = (GIFT_TYPE)(118);
                            break;
                        case 119:
                            __pbn__reward_type = (GIFT_TYPE)(119);
                            break;
                        case 120:
                            __pbn__reward_type = (GIFT_TYPE)(120);
                            break;
                        case 121:
                            __pbn__reward_type = (GIFT_TYPE)(121);
                            break;
                        case 122:
                            __pbn__reward_type = (GIFT_TYPE)(122);
                            break;
                        case 123:
                            __pbn__reward_type = (GIFT_TYPE)(123);
                            break;
                        case 124:
                            __pbn__reward_type = (GIFT_TYPE)(124);
                            break;
                        case 200:
                            __pbn__reward_type = (GIFT_TYPE)(200);
                            break;
                        case 201:
                            __pbn__reward_type = (GIFT_TYPE)(201);
                            break;
                        case 202:
                            __pbn__reward_type = (GIFT_TYPE)(202);
                            break;
                        case 203:
                            __pbn__reward_type = (GIFT_TYPE)(203);
                            break;
                        case 204:
                            __pbn__reward_type = (GIFT_TYPE)(204);
                            break;
                        case 205:
                            __pbn__reward_type = (GIFT_TYPE)(205);
                            break;
                        case 206:
                            __pbn__reward_type = (GIFT_TYPE)(206);
                            break;
                        case 300:
                            __pbn__reward_type = (GIFT_TYPE)(300);
                            break;
                        case 301:
                            __pbn__reward_type = (GIFT_TYPE)(301);
                            break;
                        case 302:
                            __pbn__reward_type = (GIFT_TYPE)(302);
                            break;
                        case 303:
                            __pbn__reward_type = (GIFT_TYPE)(303);
                            break;
                        case 304:
                            __pbn__reward_type = (GIFT_TYPE)(304);
                            break;
                        case 305:
                            __pbn__reward_type = (GIFT_TYPE)(305);
                            break;
                        case 306:
                            __pbn__reward_type = (GIFT_TYPE)(306);
                            break;
                        case 307:
                            __pbn__reward_type = (GIFT_TYPE)(307);
                            break;
                        case 308:
                            __pbn__reward_type = (GIFT_TYPE)(308);
                            break;
                        case 309:
                            __pbn__reward_type = (GIFT_TYPE)(309);
                            break;
                        case 310:
                            __pbn__reward_type = (GIFT_TYPE)(310);
                            break;
                        case 311:
                            __pbn__reward_type = (GIFT_TYPE)(311);
                            break;
                        case 312:
                            __pbn__reward_type = (GIFT_TYPE)(312);
                            break;
                        case 313:
                            __pbn__reward_type = (GIFT_TYPE)(313);
                            break;
                        case 314:
                            __pbn__reward_type = (GIFT_TYPE)(314);
                            break;
                        case 315:
                            __pbn__reward_type = (GIFT_TYPE)(315);
                            break;
                        case 316:
                            __pbn__reward_type = (GIFT_TYPE)(316);
                            break;
                        case 400:
                            __pbn__reward_type = (GIFT_TYPE)(400);
                            break;
                        case 401:
                            __pbn__reward_type = (GIFT_TYPE)(401);
                            break;
                        case 402:
                            __pbn__reward_type = (GIFT_TYPE)(402);
                            break;
                        case 403:
                            __pbn__reward_type = (GIFT_TYPE)(403);
                            break;
                        case 404:
                            __pbn__reward_type = (GIFT_TYPE)(404);
                            break;
                        case 405:
                            __pbn__reward_type = (GIFT_TYPE)(405);
                            break;
                        case 406:
                            __pbn__reward_type = (GIFT_TYPE)(406);
                            break;
                        case 407:
                            __pbn__reward_type = (GIFT_TYPE)(407);
                            break;
                        case 408:
                            __pbn__reward_type = (GIFT_TYPE)(408);
                            break;
                        case 409:
                            __pbn__reward_type = (GIFT_TYPE)(409);
                            break;
                        case 410:
                            __pbn__reward_type = (GIFT_TYPE)(410);
                            break;
                        case 411:
                            __pbn__reward_type = (GIFT_TYPE)(411);
                            break;
                        case 412:
                            __pbn__reward_type = (GIFT_TYPE)(412);
                            break;
                        case 413:
                            __pbn__reward_type = (GIFT_TYPE)(413);
                            break;
                        case 414:
                            __pbn__reward_type = (GIFT_TYPE)(414);
                            break;
                        case 415:
                            __pbn__reward_type = (GIFT_TYPE)(415);
                            break;
                        case 416:
                            __pbn__reward_type = (GIFT_TYPE)(416);
                            break;
                        case 500:
                            __pbn__reward_type = (GIFT_TYPE)(500);
                            break;
                        case 501:
                            __pbn__reward_type = (GIFT_TYPE)(501);
                            break;
                        case 502:
                            __pbn__reward_type = (GIFT_TYPE)(502);
                            break;
                        case 503:
                            __pbn__reward_type = (GIFT_TYPE)(503);
                            break;
                        case 504:
                            __pbn__reward_type = (GIFT_TYPE)(504);
                            break;
                        case 505:
                            __pbn__reward_type = (GIFT_TYPE)(505);
                            break;
                        case 506:
                            __pbn__reward_type = (GIFT_TYPE)(506);
                            break;
                        case 507:
                            __pbn__reward_type = (GIFT_TYPE)(507);
                            break;
                        case 508:
                            __pbn__reward_type = (GIFT_TYPE)(508);
                            break;
                        case 509:
                            __pbn__reward_type = (GIFT_TYPE)(509);
                            break;
                        case 510:
                            __pbn__reward_type = (GIFT_TYPE)(510);
                            break;
                        case 511:
                            __pbn__reward_type = (GIFT_TYPE)(511);
                            break;
                        case 512:
                            __pbn__reward_type = (GIFT_TYPE)(512);
                            break;
                        case 513:
                            __pbn__reward_type = (GIFT_TYPE)(513);
                            break;
                        case 514:
                            __pbn__reward_type = (GIFT_TYPE)(514);
                            break;
                        case 515:
                            __pbn__reward_type = (GIFT_TYPE)(515);
                            break;
                        case 516:
                            __pbn__reward_type = (GIFT_TYPE)(516);
                            break;
                        case 600:
                            __pbn__reward_type = (GIFT_TYPE)(600);
                            break;
                        case 601:
                            __pbn__reward_type = (GIFT_TYPE)(601);
                            break;
                        case 602:
                            __pbn__reward_type = (GIFT_TYPE)(602);
                            break;
                        case 603:
                            __pbn__reward_type = (GIFT_TYPE)(603);
                            break;
                        case 604:
                            __pbn__reward_type = (GIFT_TYPE)(604);
                            break;
                        case 605:
                            __pbn__reward_type = (GIFT_TYPE)(605);
                            break;
                        case 606:
                            __pbn__reward_type = (GIFT_TYPE)(606);
                            break;
                        case 607:
                            __pbn__reward_type = (GIFT_TYPE)(607);
                            break;
                        case 608:
                            __pbn__reward_type = (GIFT_TYPE)(608);
                            break;
                        case 609:
                            __pbn__reward_type = (GIFT_TYPE)(609);
                            break;
                        case 610:
                            __pbn__reward_type = (GIFT_TYPE)(610);
                            break;
                        case 611:
                            __pbn__reward_type = (GIFT_TYPE)(611);
                            break;
                        case 612:
                            __pbn__reward_type = (GIFT_TYPE)(612);
                            break;
                        case 613:
                            __pbn__reward_type = (GIFT_TYPE)(613);
                            break;
                        case 614:
                            __pbn__reward_type = (GIFT_TYPE)(614);
                            break;
                        case 615:
                            __pbn__reward_type = (GIFT_TYPE)(615);
                            break;
                        case 616:
                            __pbn__reward_type = (GIFT_TYPE)(616);
                            break;
                        case 700:
                            __pbn__reward_type = (GIFT_TYPE)(700);
                            break;
                        case 701:
                            __pbn__reward_type = (GIFT_TYPE)(701);
                            break;
                        case 702:
                            __pbn__reward_type = (GIFT_TYPE)(702);
                            break;
                        case 703:
                            __pbn__reward_type = (GIFT_TYPE)(703);
                            break;
                        case 704:
                            __pbn__reward_type = (GIFT_TYPE)(704);
                            break;
                        case 705:
                            __pbn__reward_type = (GIFT_TYPE)(705);
                            break;
                        case 706:
                            __pbn__reward_type = (GIFT_TYPE)(706);
                            break;
                        case 707:
                            __pbn__reward_type = (GIFT_TYPE)(707);
                            break;
                        case 708:
                            __pbn__reward_type = (GIFT_TYPE)(708);
                            break;
                        case 709:
                            __pbn__reward_type = (GIFT_TYPE)(709);
                            break;
                        case 710:
                            __pbn__reward_type = (GIFT_TYPE)(710);
                            break;
                        case 711:
                            __pbn__reward_type = (GIFT_TYPE)(711);
                            break;
                        case 712:
                            __pbn__reward_type = (GIFT_TYPE)(712);
                            break;
                        case 713:
                            __pbn__reward_type = (GIFT_TYPE)(713);
                            break;
                        case 714:
                            __pbn__reward_type = (GIFT_TYPE)(714);
                            break;
                        case 715:
                            __pbn__reward_type = (GIFT_TYPE)(715);
                            break;
                        case 716:
                            __pbn__reward_type = (GIFT_TYPE)(716);
                            break;
                        case 800:
                            __pbn__reward_type = (GIFT_TYPE)(800);
                            break;
                        case 801:
                            __pbn__reward_type = (GIFT_TYPE)(801);
                            break;
                        case 802:
                            __pbn__reward_type = (GIFT_TYPE)(802);
                            break;
                        case 803:
                            __pbn__reward_type = (GIFT_TYPE)(803);
                            break;
                        case 804:
                            __pbn__reward_type = (GIFT_TYPE)(804);
                            break;
                        case 805:
                            __pbn__reward_type = (GIFT_TYPE)(805);
                            break;
                        case 806:
                            __pbn__reward_type = (GIFT_TYPE)(806);
                            break;
                        case 807:
                            __pbn__reward_type = (GIFT_TYPE)(807);
                            break;
                        case 808:
                            __pbn__reward_type = (GIFT_TYPE)(808);
                            break;
                        case 809:
                            __pbn__reward_type = (GIFT_TYPE)(809);
                            break;
                        case 810:
                            __pbn__reward_type = (GIFT_TYPE)(810);
                            break;
                        case 811:
                            __pbn__reward_type = (GIFT_TYPE)(811);
                            break;
                        case 812:
                            __pbn__reward_type = (GIFT_TYPE)(812);
                            break;
                        case 813:
                            __pbn__reward_type = (GIFT_TYPE)(813);
                            break;
                        case 814:
                            __pbn__reward_type = (GIFT_TYPE)(814);
                            break;
                        case 815:
                            __pbn__reward_type = (GIFT_TYPE)(815);
                            break;
                        case 816:
                            __pbn__reward_type = (GIFT_TYPE)(816);
                            break;
                        case 817:
                            __pbn__reward_type = (GIFT_TYPE)(817);
                            break;
                        case 818:
                            __pbn__reward_type = (GIFT_TYPE)(818);
                            break;
                        case 819:
                            __pbn__reward_type = (GIFT_TYPE)(819);
                            break;
                        case 820:
                            __pbn__reward_type = (GIFT_TYPE)(820);
                            break;
                        case 821:
                            __pbn__reward_type = (GIFT_TYPE)(821);
                            break;
                        case 822:
                            __pbn__reward_type = (GIFT_TYPE)(822);
                            break;
                        case 823:
                            __pbn__reward_type = (GIFT_TYPE)(823);
                            break;
                        case 824:
                            __pbn__reward_type = (GIFT_TYPE)(824);
                            break;
                        case 825:
                            __pbn__reward_type = (GIFT_TYPE)(825);
                            break;
                        case 826:
                            __pbn__reward_type = (GIFT_TYPE)(826);
                            break;
                        case 827:
                            __pbn__reward_type = (GIFT_TYPE)(827);
                            break;
                        case 828:
                            __pbn__reward_type = (GIFT_TYPE)(828);
                            break;
                        case 829:
                            __pbn__reward_type = (GIFT_TYPE)(829);
                            break;
                        case 830:
                            __pbn__reward_type = (GIFT_TYPE)(830);
                            break;
                        case 831:
                            __pbn__reward_type = (GIFT_TYPE)(831);
                            break;
                        case 832:
                            __pbn__reward_type = (GIFT_TYPE)(832);
                            break;
                        case 833:
                            __pbn__reward_type = (GIFT_TYPE)(833);
                            break;
                        case 834:
                            __pbn__reward_type = (GIFT_TYPE)(834);
                            break;
                        case 835:
                            __pbn__reward_type = (GIFT_TYPE)(835);
                            break;
                        case 836:
                            __pbn__reward_type = (GIFT_TYPE)(836);
                            break;
                        case 837:
                            __pbn__reward_type = (GIFT_TYPE)(837);
                            break;
                        case 838:
                            __pbn__reward_type = (GIFT_TYPE)(838);
                            break;
                        case 839:
                            __pbn__reward_type = (GIFT_TYPE)(839);
                            break;
                        case 840:
                            __pbn__reward_type = (GIFT_TYPE)(840);
                            break;
                        case 841:
                            __pbn__reward_type = (GIFT_TYPE)(841);
                            break;
                        // A number outside the list goes to ThrowEnumException, which names
                        // GIFT_TYPE and the offending value. The assignment below is then not
                        // reached.
                        default:
                            reader.ThrowEnumException(typeof(global::lego.GIFT_TYPE), tmpI4);
                            break;
                    }
                    // The accepted value is copied from the local to the instance only here, after
                    // the switch has matched it.
                    instance.reward_type = __pbn__reward_type;
                    break;
                case 7:
                    {
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        tmpI4 = reader.ReadInt32();
                        // reward_price is stored exactly as decoded, with no bound applied.
                        instance.reward_price = tmpI4;
                        break;
                    }
                case 8:
                    if (instance == null)
                    {
                        var __key_object = new global::lego.ALBUM_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                        instance = __key_object;
                    }
                    tmpI4 = reader.ReadInt32();
                    // ALBUM_TYPE accepts only 1 and 2. A field 8 carrying 0 is rejected even
                    // though 0 is the C# default value of the enum type.
                    switch (tmpI4)
                    {
                        case 1:
                            __pbn__album_type = (ALBUM_TYPE)(1);
                            break;
                        case 2:
                            __pbn__album_type = (ALBUM_TYPE)(2);
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::lego.ALBUM_TYPE), tmpI4);
                            break;
                    }
                    // album_type changes only when the switch above has matched one of its two
                    // numbers.
                    instance.album_type = __pbn__album_type;
                    break;
                case 9:
                    {
                        string __none_string;
                        if (instance == null)
                        {
                            var __key_object = new global::lego.ALBUM_INFO();
                            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                            instance = __key_object;
                        }
                        // A null string leaves album_passive_locale unchanged, the same as fields
                        // 2 and 5.
                        __none_string = reader.ReadString();
                        if (__none_string != null)
                        {
                            instance.album_passive_locale = __none_string;
                        }
                        break;
                    }
                case 10:
                    if (instance == null)
                    {
                        var __key_object = new global::lego.ALBUM_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                        instance = __key_object;
                    }
                    tmpI4 = reader.ReadInt32();
                    // CHARACTER_PROPERTY accepts 0 and the single values 1, 2, 4, 8, 16 and 32,
                    // each matched exactly. A combined number such as 3 (1 | 2) or 48 (16 | 32) is
                    // not listed and goes to the default branch.
                    switch (tmpI4)
                    {
                        case 0:
                            __pbn__property_type = (CHARACTER_PROPERTY)(0);
                            break;
                        case 1:
                            __pbn__property_type = (CHARACTER_PROPERTY)(1);
                            break;
                        case 2:
                            __pbn__property_type = (CHARACTER_PROPERTY)(2);
                            break;
                        case 4:
                            __pbn__property_type = (CHARACTER_PROPERTY)(4);
                            break;
                        case 8:
                            __pbn__property_type = (CHARACTER_PROPERTY)(8);
                            break;
                        case 16:
                            __pbn__property_type = (CHARACTER_PROPERTY)(16);
                            break;
                        case 32:
                            __pbn__property_type = (CHARACTER_PROPERTY)(32);
                            break;
                        default:
                            reader.ThrowEnumException(typeof(global::lego.CHARACTER_PROPERTY), tmpI4);
                            break;
                    }
                    // property_type receives only one of the seven listed numbers.
                    instance.property_type = __pbn__property_type;
                    break;
                // Any field number outside 1 to 10 lands here. The instance is created first so
                // there is an object to hold the data. AppendExtensionData stores the unrecognized
                // field with the instance's extension data instead of discarding it, which also
                // moves the reader past that field.
                default:
                    if (instance == null)
                    {
                        var __key_object = new global::lego.ALBUM_INFO();
                        global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
                        instance = __key_object;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message never enters a case, so the object is created here. The method
        // therefore returns a non-null ALBUM_INFO even when called with null and given no fields.
        if (instance == null)
        {
            var __key_object = new global::lego.ALBUM_INFO();
            global::ProtoBuf.ProtoReader.NoteObject(__key_object, reader);
            instance = __key_object;
        }
        // The returned reference is the caller's object when one was passed in, or the newly
        // registered one otherwise.
        return instance;
    }
    /// <summary>
    /// Writes an ALBUM_SUB_CATEGORY as a one-field message: field 1 with varint wire type, carrying
    /// the enum's number. Accepted numbers are 1 to 4 and 11 to 16, the same list the matching Read
    /// accepts. 0, 5 to 10 and any other value go to the writer's enum exception.
    /// </summary>
    private static void Write(global::lego.ALBUM_SUB_CATEGORY __pbn__obj, global::ProtoBuf.ProtoWriter __pbn__writer)
    {
        // Field 1 with wire type Variant encodes as the single tag byte 0x08, so sub category 12
        // produces the bytes 08 0C.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
        // Each case writes the number its enum member holds. The explicit list works as an
        // allow-list, so a new member needs a case here and in the Read below, or it cannot
        // round-trip.
        switch (__pbn__obj)
        {
            case (global::lego.ALBUM_SUB_CATEGORY)1:
                ProtoWriter.WriteInt32(1, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)2:
                ProtoWriter.WriteInt32(2, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)3:
                ProtoWriter.WriteInt32(3, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)4:
                ProtoWriter.WriteInt32(4, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)11:
                ProtoWriter.WriteInt32(11, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)12:
                ProtoWriter.WriteInt32(12, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)13:
                ProtoWriter.WriteInt32(13, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)14:
                ProtoWriter.WriteInt32(14, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)15:
                ProtoWriter.WriteInt32(15, __pbn__writer);
                break;
            case (global::lego.ALBUM_SUB_CATEGORY)16:
                ProtoWriter.WriteInt32(16, __pbn__writer);
                break;
            // Values outside the list reach ThrowEnumException with the writer and the value, so
            // no number outside the list is written.
            default:
                ProtoWriter.ThrowEnumException(__pbn__writer, __pbn__obj);
                break;
        }

    }
    /// <summary>
    /// Reads one value as an ALBUM_SUB_CATEGORY number and maps it through the same list as the
    /// Write above. Only the value is read here, so the field header must already have been
    /// consumed.
    /// </summary>
    private static global::lego.ALBUM_SUB_CATEGORY Read(global::lego.ALBUM_SUB_CATEGORY __pbn__value, global::ProtoBuf.ProtoReader reader)
    {
        // Starts at the type's default, 0, which is not an accepted number. A listed value
        // replaces it in every case that reaches the return.
        global::lego.ALBUM_SUB_CATEGORY __pbn__result = default;
        // ReadInt32 decodes per the current wire type. For the Variant form the Write above
        // produces, the byte 0C yields 12.
        int tmpI4 = reader.ReadInt32();
        switch (tmpI4)
        {
            case 1:
                __pbn__result = (ALBUM_SUB_CATEGORY)(1);
                break;
            case 2:
                __pbn__result = (ALBUM_SUB_CATEGORY)(2);
                break;
            case 3:
                __pbn__result = (ALBUM_SUB_CATEGORY)(3);
                break;
            case 4:
                __pbn__result = (ALBUM_SUB_CATEGORY)(4);
                break;
            // 11 follows 4 directly; 5 to 10 are not listed and are rejected like any other
            // unknown number.
            case 11:
                __pbn__result = (ALBUM_SUB_CATEGORY)(11);
                break;
            case 12:
                __pbn__result = (ALBUM_SUB_CATEGORY)(12);
                break;
            case 13:
                __pbn__result = (ALBUM_SUB_CATEGORY)(13);
                break;
            case 14:
                __pbn__result = (ALBUM_SUB_CATEGORY)(14);
                break;
            case 15:
                __pbn__result = (ALBUM_SUB_CATEGORY)(15);
                break;
            case 16:
                __pbn__result = (ALBUM_SUB_CATEGORY)(16);
                break;
            // Unknown numbers, for example 7, raise the reader's enum exception naming
            // ALBUM_SUB_CATEGORY and the value read.
            default:
                reader.ThrowEnumException(typeof(global::lego.ALBUM_SUB_CATEGORY), tmpI4);
                break;
        }
        return __pbn__result;
    }

    /// <summary>
    /// Same one-field layout for ALBUM_TYPE: tag 0x08, then the number, with only 1 and 2 written.
    /// The value 2 encodes as 08 02, and 0 or 3 goes to the exception.
    /// </summary>
    private static void Write(global::lego.ALBUM_TYPE __pbn__obj, global::ProtoBuf.ProtoWriter __pbn__writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
        switch (__pbn__obj)
        {
            case (global::lego.ALBUM_TYPE)1:
                ProtoWriter.WriteInt32(1, __pbn__writer);
                break;
            case (global::lego.ALBUM_TYPE)2:
                ProtoWriter.WriteInt32(2, __pbn__writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(__pbn__writer, __pbn__obj);
                break;
        }

    }
    /// <summary>
    /// Decodes ALBUM_TYPE with the same 1-or-2 rule used for field 8 of ALBUM_INFO. The two
    /// switches need to stay in step; otherwise a number would be accepted in one place and
    /// rejected in the other.
    /// </summary>
    private static global::lego.ALBUM_TYPE Read(global::lego.ALBUM_TYPE __pbn__value, global::ProtoBuf.ProtoReader reader)
    {
        // The starting default of 0 is never returned for valid input, because only 1 and 2 lead
        // past the switch.
        global::lego.ALBUM_TYPE __pbn__result = default;
        int tmpI4 = reader.ReadInt32();
        switch (tmpI4)
        {
            case 1:
                __pbn__result = (ALBUM_TYPE)(1);
                break;
            case 2:
                __pbn__result = (ALBUM_TYPE)(2);
                break;
            default:
                reader.ThrowEnumException(typeof(global::lego.ALBUM_TYPE), tmpI4);
                break;
        }
        return __pbn__result;
    }

    /// <summary>
    /// AlbumListResult is written as field 1 holding 0, -2 or -3. Negative int32 values are
    /// sign-extended to 64 bits in varint form. So -2 becomes 08 followed by the ten bytes FE FF FF
    /// FF FF FF FF FF FF 01, while 0 is just 08 00.
    /// </summary>
    private static void Write(global::lego.AlbumListResult __pbn__obj, global::ProtoBuf.ProtoWriter __pbn__writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, __pbn__writer);
        switch (__pbn__obj)
        {
            case (global::lego.AlbumListResult)0:
                ProtoWriter.WriteInt32(0, __pbn__writer);
                break;
            // -1 is not listed, so only 0, -2 and -3 pass; -1 and every positive number reach the
            // exception.
            case (global::lego.AlbumListResult)(-2):
                ProtoWriter.WriteInt32(-2, __pbn__writer);
                break;
            case (global::lego.AlbumListResult)(-3):
                ProtoWriter.WriteInt32(-3, __pbn__writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(__pbn__writer, __pbn__obj);
                break;
        }

    }
    /// <summary>
    /// Accepts exactly the three numbers the Write above emits. ReadInt32 narrows the ten-byte
    /// varint back to int, so the encoding of -3 comes back as -3 rather than as a large positive
    /// number.
    /// </summary>
    private static global::lego.AlbumListResult Read(global::lego.AlbumListResult __pbn__value, global::ProtoBuf.ProtoReader reader)
    {
        // Here the default 0 is also an accepted value, but case 0 still sets it explicitly, like
        // the other two cases.
        global::lego.AlbumListResult __pbn__result = default;
        int tmpI4 = reader.ReadInt32();
        switch (tmpI4)
        {
            case 0:
                __pbn__result = (AlbumListResult)(0);
                break;
            case -2:
                __pbn__result = (AlbumListResult)(-2);
                break;
            case -3:
                __pbn__result = (AlbumListResult)(-3);
                break;
            // Any other number, such as -1 or 1, is rejected with AlbumListResult named in the
            // exception.
            default:
                reader.ThrowEnumException(typeof(global::lego.AlbumListResult), tmpI4);
                break;
        }
        return __pbn__result;
    }

}
