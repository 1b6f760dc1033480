/*
 * Reads and writes several lego messages and enums with protobuf-net's ProtoReader and
 * ProtoWriter, as part of the ProtoBufDLL type model. Message readers loop over field headers
 * until the reader returns zero. They create the target object only when it is first needed and
 * register it with NoteObject. Unknown fields are kept as extension data. Message writers accept
 * only the exact runtime type, write only non-zero fields in field-number order, and then write
 * back the stored extension data, so unknown fields survive a round trip. Enum readers and writers
 * map each allowed number explicitly and send any other number to ThrowEnumException.
 */
using System;
using lego;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Builds or fills an ATTENDANCE_INFO from the reader. A caller may pass an existing instance
    /// to merge into. Fields present in the stream overwrite its members, and absent fields keep
    /// their current values. With null, an instance is made only once a field is seen, or after the
    /// loop if the message is empty, so the result is never null.
    /// </summary>
    private static lego.ATTENDANCE_INFO Read(lego.ATTENDANCE_INFO value, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum for field 3. It starts at the default so every path through the
        // mapping switch leaves it assigned before it is copied into gift_type.
        global::lego.GIFT_TYPE val2 = default(global::lego.GIFT_TYPE);
        int num;
        // ReadFieldHeader yields the next field number, or zero when the message ends, and zero
        // stops the loop. Example: the bytes 0x08 0x05 give field 1 with the varint wire type,
        // then the value 5, so month becomes 5. Fields may come in any order and may repeat. A
        // repeated field overwrites the earlier one, so the last occurrence wins.
        while ((num = source.ReadFieldHeader())
        > 0)
        {
            // Scratch value shared by every int32 field; it is reassigned before each use, so
            // nothing carries over between fields.
            int num2;
            // The default branch is listed first but still runs only for numbers that have no
            // case; order inside a C# switch does not affect which label matches.
            switch (num)
            {
                default:
                    // Unknown field numbers are not dropped. AppendExtensionData copies the raw
                    // field into the object's extension store, so a writer that appends extension
                    // data can emit it again. The object must exist before that call, which is why
                    // this branch repeats the lazy creation.
                    if (value == null)
                    {
                        // Each branch creates the object on demand. NoteObject registers the new
                        // instance with the reader before any member is set, so the reader knows
                        // which object is being built.
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    source.AppendExtensionData(value);
                    break;
                case 1:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    // ReadInt32 decodes the varint as a signed 32-bit value and stores it in month
                    // without any range check, so zero and negative numbers are kept as read.
                    num2 = source.ReadInt32();
                    value.month = num2;
                    break;
                }
                // Field 2 follows the same pattern. A value of zero is only seen when a writer
                // chose to send it explicitly; otherwise attendance_count keeps its existing or
                // default value.
                case 2:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.attendance_count = num2;
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    // The wire number is mapped one to one onto GIFT_TYPE rather than cast, so
                    // only the listed numbers are accepted. They form blocks: 0 to 12, 101 to 124,
                    // 200 to 206, 300 to 316, 400 to 416, 500 to 516, 600 to 616, 700 to 716 and
                    // 800 to 841. A number in a gap, such as 13 or 125, falls to the default
                    // branch. A new GIFT_TYPE number needs a matching case here before this reader
                    // will accept it.
                    switch (num2)
                    {
                        case 0:
                            val2 = (global::lego.GIFT_TYPE)0;
                            break;
                        case 1:
                            val2 = (global::lego.GIFT_TYPE)1;
                            break;
                        case 2:
                            val2 = (global::lego.GIFT_TYPE)2;
                            break;
                        case 3:
                            val2 = (global::lego.GIFT_TYPE)3;
                            break;
                        case 4:
                            val2 = (global::lego.GIFT_TYPE)4;
                            break;
                        case 5:
                            val2 = (global::lego.GIFT_TYPE)5;
                            break;
                        case 6:
                            val2 = (global::lego.GIFT_TYPE)6;
                            break;
                        case 7:
                            val2 = (global::lego.GIFT_TYPE)7;
                            break;
                        case 8:
                            val2 = (global::lego.GIFT_TYPE)8;
                            break;
                        case 9:
                            val2 = (global::lego.GIFT_TYPE)9;
                            break;
                        case 10:
                            val2 = (global::lego.GIFT_TYPE)10;
                            break;
                        case 11:
                            val2 = (global::lego.GIFT_TYPE)11;
                            break;
                        case 12:
                            val2 = (global::lego.GIFT_TYPE)12;
                            break;
                        case 101:
                            val2 = (global::lego.GIFT_TYPE)101;
                            break;
                        case 102:
                            val2 = (global::lego.GIFT_TYPE)102;
                            break;
                        case 103:
                            val2 = (global::lego.GIFT_TYPE)103;
                            break;
                        case 104:
                            val2 = (global::lego.GIFT_TYPE)104;
                            break;
                        case 105:
                            val2 = (global::lego.GIFT_TYPE)105;
                            break;
                        case 106:
                            val2 = (global::lego.GIFT_TYPE)106;
                            break;
                        case 107:
                            val2 = (global::lego.GIFT_TYPE)107;
                            break;
                        case 108:
                            val2 = (global::lego.GIFT_TYPE)108;
                            break;
                        case 109:
                            val2 = (global::lego.GIFT_TYPE)109;
                            break;
                        case 110:
                            val2 = (global::lego.GIFT_TYPE)110;
                            break;
                        case 111:
                            val2 = (global::lego.GIFT_TYPE)111;
                            break;
                        case 112:
                            val2 = (global::lego.GIFT_TYPE)112;
                            break;
                        case 113:
                            val2 = (global::lego.GIFT_TYPE)113;
                            break;
                        case 114:
                            val2 = (global::lego.GIFT_TYPE)114;
                            break;
                        case 115:
                            val2 = (global::lego.GIFT_TYPE)115;
                            break;
                        case 116:
                            val2 = (global::lego.GIFT_TYPE)116;
                            break;
                        case 117:
                            val2 = (global::lego.GIFT_TYPE)117;
                            break;
                        case 118:
                            val2 = (global::lego.GIFT_TYPE)118;
                            break;
                        case 119:
                            val2 = (global::lego.GIFT_TYPE)119;
                            break;
                        case 120:
                            val2 = (global::lego.GIFT_TYPE)120;
                            break;
                        case 121:
                            val2 = (global::lego.GIFT_TYPE)121;
                            break;
                        case 122:
                            val2 = (global::lego.GIFT_TYPE)122;
                            break;
                        case 123:
                            val2 = (global::lego.GIFT_TYPE)123;
                            break;
                        case 124:
                            val2 = (global::lego.GIFT_TYPE)124;
                            break;
                        case 200:
                            val2 = (global::lego.GIFT_TYPE)200;
                            break;
                        case 201:
                            val2 = (global::lego.GIFT_TYPE)201;
                            break;
                        case 202:
                            val2 = (global::lego.GIFT_TYPE)202;
                            break;
                        case 203:
                            val2 = (global::lego.GIFT_TYPE)203;
                            break;
                        case 204:
                            val2 = (global::lego.GIFT_TYPE)204;
                            break;
                        case 205:
                            val2 = (global::lego.GIFT_TYPE)205;
                            break;
                        case 206:
                            val2 = (global::lego.GIFT_TYPE)206;
                            break;
                        case 300:
                            val2 = (global::lego.GIFT_TYPE)300;
                            break;
                        case 301:
                            val2 = (global::lego.GIFT_TYPE)301;
                            break;
                        case 302:
                            val2 = (global::lego.GIFT_TYPE)302;
                            break;
                        case 303:
                            val2 = (global::lego.GIFT_TYPE)303;
                            break;
                        case 304:
                            val2 = (global::lego.GIFT_TYPE)304;
                            break;
                        case 305:
                            val2 = (global::lego.GIFT_TYPE)305;
                            break;
                        case 306:
                            val2 = (global::lego.GIFT_TYPE)306;
                            break;
                        case 307:
                            val2 = (global::lego.GIFT_TYPE)307;
                            break;
                        case 308:
                            val2 = (global::lego.GIFT_TYPE)308;
                            break;
                        case 309:
                            val2 = (global::lego.GIFT_TYPE)309;
                            break;
                        case 310:
                            val2 = (global::lego.GIFT_TYPE)310;
                            break;
                        case 311:
                            val2 = (global::lego.GIFT_TYPE)311;
                            break;
                        case 312:
                            val2 = (global::lego.GIFT_TYPE)312;
                            break;
                        case 313:
                            val2 = (global::lego.GIFT_TYPE)313;
                            break;
                        case 314:
                            val2 = (global::lego.GIFT_TYPE)314;
                            break;
                        case 315:
                            val2 = (global::lego.GIFT_TYPE)315;
                            break;
                        case 316:
                            val2 = (global::lego.GIFT_TYPE)316;
                            break;
                        case 400:
                            val2 = (global::lego.GIFT_TYPE)400;
                            break;
                        case 401:
                            val2 = (global::lego.GIFT_TYPE)401;
                            break;
                        case 402:
                            val2 = (global::lego.GIFT_TYPE)402;
                            break;
                        case 403:
                            val2 = (global::lego.GIFT_TYPE)403;
                            break;
                        case 404:
                            val2 = (global::lego.GIFT_TYPE)404;
                            break;
                        case 405:
                            val2 = (global::lego.GIFT_TYPE)405;
                            break;
                        case 406:
                            val2 = (global::lego.GIFT_TYPE)406;
                            break;
                        case 407:
                            val2 = (global::lego.GIFT_TYPE)407;
                            break;
                        case 408:
                            val2 = (global::lego.GIFT_TYPE)408;
                            break;
                        case 409:
                            val2 = (global::lego.GIFT_TYPE)409;
                            break;
                        case 410:
                            val2 = (global::lego.GIFT_TYPE)410;
                            break;
                        case 411:
                            val2 = (global::lego.GIFT_TYPE)411;
                            break;
                        case 412:
                            val2 = (global::lego.GIFT_TYPE)412;
                            break;
                        case 413:
                            val2 = (global::lego.GIFT_TYPE)413;
                            break;
                        case 414:
                            val2 = (global::lego.GIFT_TYPE)414;
                            break;
                        case 415:
                            val2 = (global::lego.GIFT_TYPE)415;
                            break;
                        case 416:
                            val2 = (global::lego.GIFT_TYPE)416;
                            break;
                        case 500:
                            val2 = (global::lego.GIFT_TYPE)500;
                            break;
                        case 501:
                            val2 = (global::lego.GIFT_TYPE)501;
                            break;
                        case 502:
                            val2 = (global::lego.GIFT_TYPE)502;
                            break;
                        case 503:
                            val2 = (global::lego.GIFT_TYPE)503;
                            break;
                        case 504:
                            val2 = (global::lego.GIFT_TYPE)504;
                            break;
                        case 505:
                            val2 = (global::lego.GIFT_TYPE)505;
                            break;
                        case 506:
                            val2 = (global::lego.GIFT_TYPE)506;
                            break;
                        case 507:
                            val2 = (global::lego.GIFT_TYPE)507;
                            break;
                        case 508:
                            val2 = (global::lego.GIFT_TYPE)508;
                            break;
                        case 509:
                            val2 = (global::lego.GIFT_TYPE)509;
                            break;
                        case 510:
                            val2 = (global::lego.GIFT_TYPE)510;
                            break;
                        case 511:
                            val2 = (global::lego.GIFT_TYPE)511;
                            break;
                        case 512:
                            val2 = (global::lego.GIFT_TYPE)512;
                            break;
                        case 513:
                            val2 = (global::lego.GIFT_TYPE)513;
                            break;
                        case 514:
                            val2 = (global::lego.GIFT_TYPE)514;
                            break;
                        case 515:
                            val2 = (global::lego.GIFT_TYPE)515;
                            break;
                        case 516:
                            val2 = (global::lego.GIFT_TYPE)516;
                            break;
                        case 600:
                            val2 = (global::lego.GIFT_TYPE)600;
                            break;
                        case 601:
                            val2 = (global::lego.GIFT_TYPE)601;
                            break;
                        case 602:
                            val2 = (global::lego.GIFT_TYPE)602;
                            break;
                        case 603:
                            val2 = (global::lego.GIFT_TYPE)603;
                            break;
                        case 604:
                            val2 = (global::lego.GIFT_TYPE)604;
                            break;
                        case 605:
                            val2 = (global::lego.GIFT_TYPE)605;
                            break;
                        case 606:
                            val2 = (global::lego.GIFT_TYPE)606;
                            break;
                        case 607:
                            val2 = (global::lego.GIFT_TYPE)607;
                            break;
                        case 608:
                            val2 = (global::lego.GIFT_TYPE)608;
                            break;
                        case 609:
                            val2 = (global::lego.GIFT_TYPE)609;
                            break;
                        case 610:
                            val2 = (global::lego.GIFT_TYPE)610;
                            break;
                        case 611:
                            val2 = (global::lego.GIFT_TYPE)611;
                            break;
                        case 612:
                            val2 = (global::lego.GIFT_TYPE)612;
                            break;
                        case 613:
                            val2 = (global::lego.GIFT_TYPE)613;
                            break;
                        case 614:
                            val2 = (global::lego.GIFT_TYPE)614;
                            break;
                        case 615:
                            val2 = (global::lego.GIFT_TYPE)615;
                            break;
                        case 616:
                            val2 = (global::lego.GIFT_TYPE)616;
                            break;
                        case 700:
                            val2 = (global::lego.GIFT_TYPE)700;
                            break;
                        case 701:
                            val2 = (global::lego.GIFT_TYPE)701;
                            break;
                        case 702:
                            val2 = (global::lego.GIFT_TYPE)702;
                            break;
                        case 703:
                            val2 = (global::lego.GIFT_TYPE)703;
                            break;
                        case 704:
                            val2 = (global::lego.GIFT_TYPE)704;
                            break;
                        case 705:
                            val2 = (global::lego.GIFT_TYPE)705;
                            break;
                        case 706:
                            val2 = (global::lego.GIFT_TYPE)706;
                            break;
                        case 707:
                            val2 = (global::lego.GIFT_TYPE)707;
                            break;
                        case 708:
                            val2 = (global::lego.GIFT_TYPE)708;
                            break;
                        case 709:
                            val2 = (global::lego.GIFT_TYPE)709;
                            break;
                        case 710:
                            val2 = (global::lego.GIFT_TYPE)710;
                            break;
                        case 711:
                            val2 = (global::lego.GIFT_TYPE)711;
                            break;
                        case 712:
                            val2 = (global::lego.GIFT_TYPE)712;
                            break;
                        case 713:
                            val2 = (global::lego.GIFT_TYPE)713;
                            break;
                        case 714:
                            val2 = (global::lego.GIFT_TYPE)714;
                            break;
                        case 715:
                            val2 = (global::lego.GIFT_TYPE)715;
                            break;
                        case 716:
                            val2 = (global::lego.GIFT_TYPE)716;
                            break;
                        case 800:
                            val2 = (global::lego.GIFT_TYPE)800;
                            break;
                        case 801:
                            val2 = (global::lego.GIFT_TYPE)801;
                            break;
                        case 802:
                            val2 = (global::lego.GIFT_TYPE)802;
                            break;
                        case 803:
                            val2 = (global::lego.GIFT_TYPE)803;
                            break;
                        case 804:
                            val2 = (global::lego.GIFT_TYPE)804;
                            break;
                        case 805:
                            val2 = (global::lego.GIFT_TYPE)805;
                            break;
                        case 806:
                            val2 = (global::lego.GIFT_TYPE)806;
                            break;
                        case 807:
                            val2 = (global::lego.GIFT_TYPE)807;
                            break;
                        case 808:
                            val2 = (global::lego.GIFT_TYPE)808;
                            break;
                        case 809:
                            val2 = (global::lego.GIFT_TYPE)809;
                            break;
                        case 810:
                            val2 = (global::lego.GIFT_TYPE)810;
                            break;
                        case 811:
                            val2 = (global::lego.GIFT_TYPE)811;
                            break;
                        case 812:
                            val2 = (global::lego.GIFT_TYPE)812;
                            break;
                        case 813:
                            val2 = (global::lego.GIFT_TYPE)813;
                            break;
                        case 814:
                            val2 = (global::lego.GIFT_TYPE)814;
                            break;
                        case 815:
                            val2 = (global::lego.GIFT_TYPE)815;
                            break;
                        case 816:
                            val2 = (global::lego.GIFT_TYPE)816;
                            break;
                        case 817:
                            val2 = (global::lego.GIFT_TYPE)817;
                            break;
                        case 818:
                            val2 = (global::lego.GIFT_TYPE)818;
                            break;
                        case 819:
                            val2 = (global::lego.GIFT_TYPE)819;
                            break;
                        case 820:
                            val2 = (global::lego.GIFT_TYPE)820;
                            break;
                        case 821:
                            val2 = (global::lego.GIFT_TYPE)821;
                            break;
                        case 822:
                            val2 = (global::lego.GIFT_TYPE)822;
                            break;
                        case 823:
                            val2 = (global::lego.GIFT_TYPE)823;
                            break;
                        case 824:
                            val2 = (global::lego.GIFT_TYPE)824;
                            break;
                        case 825:
                            val2 = (global::lego.GIFT_TYPE)825;
                            break;
                        case 826:
                            val2 = (global::lego.GIFT_TYPE)826;
                            break;
                        case 827:
                            val2 = (global::lego.GIFT_TYPE)827;
                            break;
                        case 828:
                            val2 = (global::lego.GIFT_TYPE)828;
                            break;
                        case 829:
                            val2 = (global::lego.GIFT_TYPE)829;
                            break;
                        case 830:
                            val2 = (global::lego.GIFT_TYPE)830;
                            break;
                        case 831:
                            val2 = (global::lego.GIFT_TYPE)831;
                            break;
                        case 832:
                            val2 = (global::lego.GIFT_TYPE)832;
                            break;
                        case 833:
                            val2 = (global::lego.GIFT_TYPE)833;
                            break;
                        case 834:
                            val2 = (global::lego.GIFT_TYPE)834;
                            break;
                        case 835:
                            val2 = (global::lego.GIFT_TYPE)835;
                            break;
                        case 836:
                            val2 = (global::lego.GIFT_TYPE)836;
                            break;
                        case 837:
                            val2 = (global::lego.GIFT_TYPE)837;
                            break;
                        case 838:
                            val2 = (global::lego.GIFT_TYPE)838;
                            break;
                        case 839:
                            val2 = (global::lego.GIFT_TYPE)839;
                            break;
                        case 840:
                            val2 = (global::lego.GIFT_TYPE)840;
                            break;
                        case 841:
                            val2 = (global::lego.GIFT_TYPE)841;
                            break;
                        default:
                            // Any unlisted number goes to ThrowEnumException together with the
                            // enum type and the raw number, so the report can name both.
                            source.ThrowEnumException(typeof(global::lego.GIFT_TYPE), num2);
                            break;
                    }
                    // Runs only after the mapping switch finishes. If field 3 appears twice, the
                    // second pass overwrites val2 and therefore gift_type.
                    value.gift_type = val2;
                    break;
                }
                // Fields 4 to 9 repeat the pattern of fields 1 and 2. Each is a plain int32 varint
                // copied straight into its member with no validation, so any signed 32-bit value
                // is stored as read.
                case 4:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_object_id = num2;
                    break;
                }
                case 5:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_amount = num2;
                    break;
                }
                case 6:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_level = num2;
                    break;
                }
                case 7:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_reinforce = num2;
                    break;
                }
                case 8:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_awaken = num2;
                    break;
                }
                case 9:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.gift_alltake = num2;
                    break;
                }
                case 10:
                {
                    if (value == null)
                    {
                        global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    // Field 10 is a length-delimited string, which protobuf encodes as UTF-8 bytes
                    // after a length prefix.
                    string s = source.ReadString();
                    // If ReadString yields null, the existing icon_name on a merged instance is
                    // kept. An empty string is not null, so it is still assigned.
                    if (s != null)
                    {
                        value.icon_name = s;
                    }
                    break;
                }
            }
        }
        // Reached when the stream held no fields and no instance was passed in. Creating one here
        // means an empty message becomes an object with every member at its default.
        if (value == null)
        {
            global::lego.ATTENDANCE_INFO obj2 = new global::lego.ATTENDANCE_INFO();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Writes an AttendanceResult as field 1 with the varint wire type. Each allowed value is
    /// matched explicitly and written as a fixed number. Any other value, such as an integer cast
    /// to the enum that is not among the four cases, is passed to ThrowEnumException.
    /// </summary>
    private static void Write(lego.AttendanceResult value, ProtoBuf.ProtoWriter dest)
    {
        // Field 1 with the varint wire type gives the tag byte 0x08.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            // The first two members are matched through casts of 0 and 1 and written as those same
            // numbers.
            case (global::lego.AttendanceResult)0:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case (global::lego.AttendanceResult)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            // Two members are written as negative numbers. Protobuf encodes a negative int32 as a
            // sign-extended 64-bit varint, so -2 and -3 each take ten bytes on the wire, while 0
            // and 1 take one byte each.
            case global::lego.AttendanceResult.ATTENDANCE_DB_ACCESS_ERROR:
                ProtoWriter.WriteInt32(-2, dest);
                break;
            case global::lego.AttendanceResult.ATTENDANCE_UNKNOWN_ERROR:
                ProtoWriter.WriteInt32(-3, dest);
                break;
            // The writer's ThrowEnumException takes the writer and the offending value, so the
            // report is tied to this output.
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads the enum's number directly with no field-header loop, so the reader must already be
    /// positioned on the value that follows a field header. The value parameter is not used; the
    /// result comes only from the stream.
    /// </summary>
    private static lego.AttendanceResult Read(lego.AttendanceResult value, ProtoBuf.ProtoReader source)
    {
        global::lego.AttendanceResult result = default(global::lego.AttendanceResult);
        // Example: a stream value of -2 selects ATTENDANCE_DB_ACCESS_ERROR, while 2 matches no
        // case and goes to the default branch.
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = (global::lego.AttendanceResult)0;
                break;
            case 1:
                result = (global::lego.AttendanceResult)1;
                break;
            case -2:
                result = global::lego.AttendanceResult.ATTENDANCE_DB_ACCESS_ERROR;
                break;
            case -3:
                result = global::lego.AttendanceResult.ATTENDANCE_UNKNOWN_ERROR;
                break;
            // Numbers other than 0, 1, -2 and -3 are reported through ThrowEnumException with the
            // enum type and the raw number.
            default:
                source.ThrowEnumException(typeof(global::lego.AttendanceResult), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes AutoFlag as field 1, with AutoON written as 1 and AutoOFF as 2. There is no case for
    /// the number 0. An AutoFlag left at its default of numeric 0 therefore reaches
    /// ThrowEnumException unless one of the two members is declared as 0.
    /// </summary>
    private static void Write(lego.AutoFlag value, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
            case global::lego.AutoFlag.AutoON:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::lego.AutoFlag.AutoOFF:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// The inverse of the AutoFlag writer. Like the AttendanceResult reader, it reads the number
    /// directly with no field loop and does not use the value parameter.
    /// </summary>
    private static lego.AutoFlag Read(lego.AutoFlag value, ProtoBuf.ProtoReader source)
    {
        global::lego.AutoFlag result = default(global::lego.AutoFlag);
        // A stream value of 1 gives AutoON and 2 gives AutoOFF. Any other number, including 0,
        // goes to ThrowEnumException.
        int num = source.ReadInt32();
        switch (num)
        {
            case 1:
                result = global::lego.AutoFlag.AutoON;
                break;
            case 2:
                result = global::lego.AutoFlag.AutoOFF;
                break;
            default:
                source.ThrowEnumException(typeof(global::lego.AutoFlag), num);
                break;
        }
        return result;
    }

    /// <summary>
    /// Writes the three int32 fields of an AWAKEN, followed by any stored extension data. instance
    /// must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(lego.AWAKEN instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        // ReferenceEquals on the Type objects compares identity, so an instance of a derived class
        // fails the test and goes to ThrowUnexpectedSubtype. This writer only knows AWAKEN's own
        // fields.
        if (!object.ReferenceEquals(type, typeof(global::lego.AWAKEN)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.AWAKEN), type);
        }
        // Zero-valued fields are skipped, and a reader building a new object leaves the member at
        // its default of 0, so zero costs no bytes. Example: char_id 7, element_type 0 and
        // need_num 3 produce only field 1 (tag 0x08, value 7) and field 3 (tag 0x18, value 3).
        int char_id = instance.char_id;
        if (char_id != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(char_id, dest);
        }
        int element_type = instance.element_type;
        if (element_type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(element_type, dest);
        }
        int need_num = instance.need_num;
        if (need_num != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(need_num, dest);
        }
        // Writes back any unknown fields the reader stored on this instance, after the known
        // fields, so data this code does not model is kept.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Uses the same on-demand creation and merge rules as the ATTENDANCE_INFO reader, for fields 1
    /// to 3. Each field is an int32 varint stored without checks, and the last occurrence of a
    /// repeated field wins.
    /// </summary>
    private static lego.AWAKEN Read(lego.AWAKEN value, ProtoBuf.ProtoReader source)
    {
        int num;
        // The loop ends when ReadFieldHeader returns zero at the end of the message.
        while ((num = source.ReadFieldHeader())
        > 0)
        {
            int num2;
            switch (num)
            {
                // Any field number other than 1, 2 or 3 is kept as extension data. The AWAKEN
                // writer appends that data after its known fields.
                default:
                    if (value == null)
                    {
                        global::lego.AWAKEN obj2 = new global::lego.AWAKEN();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    source.AppendExtensionData(value);
                    break;
                case 1:
                {
                    if (value == null)
                    {
                        global::lego.AWAKEN obj2 = new global::lego.AWAKEN();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.char_id = num2;
                    break;
                }
                case 2:
                {
                    if (value == null)
                    {
                        global::lego.AWAKEN obj2 = new global::lego.AWAKEN();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.element_type = num2;
                    break;
                }
                case 3:
                {
                    if (value == null)
                    {
                        global::lego.AWAKEN obj2 = new global::lego.AWAKEN();
                        ProtoReader.NoteObject(obj2, source);
                        value = obj2;
                    }
                    num2 = source.ReadInt32();
                    value.need_num = num2;
                    break;
                }
            }
        }
        // An empty message still yields an instance, so callers always get a non-null AWAKEN.
        if (value == null)
        {
            global::lego.AWAKEN obj2 = new global::lego.AWAKEN();
            ProtoReader.NoteObject(obj2, source);
            value = obj2;
        }
        return value;
    }

    /// <summary>
    /// Writes a BALANCE_ADJUSTMENT: balance_type as an int32 varint, then four float factors, each
    /// as a four-byte little-endian Fixed32 field. Fields go out in order 1 to 5, followed by any
    /// stored extension data. instance must not be null, because GetType is called on it first.
    /// </summary>
    private static void Write(lego.BALANCE_ADJUSTMENT instance, ProtoBuf.ProtoWriter dest)
    {
        Type type = instance.GetType();
        // As with AWAKEN, only the exact type passes this check; a derived instance goes to
        // ThrowUnexpectedSubtype.
        if (!object.ReferenceEquals(type, typeof(global::lego.BALANCE_ADJUSTMENT)))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::lego.BALANCE_ADJUSTMENT), type);
        }
        // A balance_type of 0 is left out, like the zero fields of AWAKEN, so a reader building a
        // new object keeps its default.
        int balance_type = instance.balance_type;
        if (balance_type != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(balance_type, dest);
        }
        float ap_factor = instance.ap_factor;
        // The != 0f test treats -0f as zero, because -0f == 0f under IEEE comparison. Negative
        // zero is therefore never written, and a reader building a new object keeps 0f. NaN
        // compares unequal to everything, so a NaN factor is written. Example: ap_factor 1.5f is
        // written as tag 0x15 followed by the four bytes of the float.
        if (ap_factor != 0f)
        {
            // Wire type Fixed32 (5) tells a reader that exactly four raw bytes follow, which is
            // what WriteSingle writes. The header's wire type and the write call must agree, or
            // the reader will take the wrong number of bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(ap_factor, dest);
        }
        // dp_factor uses the same zero test and becomes field 3 with tag 0x1D.
        float dp_factor = instance.dp_factor;
        if (dp_factor != 0f)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(dp_factor, dest);
        }
        // hp_factor becomes field 4 with tag 0x25 when it is non-zero.
        float hp_factor = instance.hp_factor;
        if (hp_factor != 0f)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(hp_factor, dest);
        }
        // damage_factor becomes field 5 with tag 0x2D when it is non-zero.
        float damage_factor = instance.damage_factor;
        if (damage_factor != 0f)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(damage_factor, dest);
        }
        // Extension data goes last, after field 5, so unknown fields read into this instance are
        // written back after the known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
