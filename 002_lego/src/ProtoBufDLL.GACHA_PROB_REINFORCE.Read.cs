/*
 * Reads one GACHA_PROB_REINFORCE message from a protobuf-net ProtoReader, one field at a time,
 * into either the instance the caller passes in or a new one. Field 1 is an int32 that is accepted
 * only if it matches one of a fixed list of GACHA_TYPE codes, and it is stored in gacha_type.
 * Fields 2 to 7 are single-precision values stored in order in reinforce_0 through reinforce_5.
 * Any other field number is kept as extension data on the instance instead of being dropped. The
 * object is created lazily, and each new one is registered with the reader through NoteObject
 * before it is used, so the method always returns an instance and never null.
 */
using lego;

    public sealed partial class ProtoBufDLL : ProtoBuf.Meta.TypeModel
    {
    /// <summary>
    /// Merges into the given instance when it is not null. Fields found in the stream overwrite the
    /// matching members, and members whose fields are absent keep their earlier values. If the same
    /// field number appears twice, the later value wins, because each occurrence simply assigns
    /// again. When instance is null, it stays null until the first field arrives or the loop ends.
    /// </summary>
    private static GACHA_PROB_REINFORCE Read(GACHA_PROB_REINFORCE instance, ProtoBuf.ProtoReader source)
    {
        // Holds the number of the current field. It is not the wire type, which the reader tracks
        // internally and the Read calls below rely on.
        int fieldNumber;
        // ReadFieldHeader returns zero or less when the current message has no more fields. That
        // ends the loop, so an empty message runs the body zero times and goes straight to the
        // null check after the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on the field number alone. The order of fields in the stream does not
            // matter, since each case only sets its own member.
            switch (fieldNumber)
            {
                case 1: 
                    {
                        // Each case repeats this check because any field can be the first one
                        // read. The object must exist before its member is assigned, and it is
                        // registered with the reader right after it is constructed.
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
            // Reads the raw enum code as a varint int32 before checking it. The cast to int is
            // redundant because ReadInt32 already returns int.
            int n00001000000 = (int)source.ReadInt32();
            GACHA_TYPE nameEnumConv;
        // This whitelist accepts only the codes listed below, which are grouped in blocks such as
        // 0 to 8, 11 to 12, 101 to 104 and 1001 to 1029, and so on up to 8030. Codes in the gaps
        // are rejected. For example, 1003 maps to (GACHA_TYPE)1003, while 9, 10 or 2004 fall
        // through to the default case.
        switch(n00001000000)
        {
            case 0: nameEnumConv = (GACHA_TYPE)0; break;
            case 1: nameEnumConv = (GACHA_TYPE)1; break;
            case 2: nameEnumConv = (GACHA_TYPE)2; break;
            case 3: nameEnumConv = (GACHA_TYPE)3; break;
            case 4: nameEnumConv = (GACHA_TYPE)4; break;
            case 5: nameEnumConv = (GACHA_TYPE)5; break;
            case 6: nameEnumConv = (GACHA_TYPE)6; break;
            case 7: nameEnumConv = (GACHA_TYPE)7; break;
            case 8: nameEnumConv = (GACHA_TYPE)8; break;
            case 11: nameEnumConv = (GACHA_TYPE)11; break;
            case 12: nameEnumConv = (GACHA_TYPE)12; break;
            case 101: nameEnumConv = (GACHA_TYPE)101; break;
            case 102: nameEnumConv = (GACHA_TYPE)102; break;
            case 103: nameEnumConv = (GACHA_TYPE)103; break;
            case 104: nameEnumConv = (GACHA_TYPE)104; break;
            case 1001: nameEnumConv = (GACHA_TYPE)1001; break;
            case 1002: nameEnumConv = (GACHA_TYPE)1002; break;
            case 1003: nameEnumConv = (GACHA_TYPE)1003; break;
            case 1004: nameEnumConv = (GACHA_TYPE)1004; break;
            case 1005: nameEnumConv = (GACHA_TYPE)1005; break;
            case 1006: nameEnumConv = (GACHA_TYPE)1006; break;
            case 1007: nameEnumConv = (GACHA_TYPE)1007; break;
            case 1008: nameEnumConv = (GACHA_TYPE)1008; break;
            case 1009: nameEnumConv = (GACHA_TYPE)1009; break;
            case 1010: nameEnumConv = (GACHA_TYPE)1010; break;
            case 1011: nameEnumConv = (GACHA_TYPE)1011; break;
            case 1012: nameEnumConv = (GACHA_TYPE)1012; break;
            case 1013: nameEnumConv = (GACHA_TYPE)1013; break;
            case 1014: nameEnumConv = (GACHA_TYPE)1014; break;
            case 1015: nameEnumConv = (GACHA_TYPE)1015; break;
            case 1016: nameEnumConv = (GACHA_TYPE)1016; break;
            case 1017: nameEnumConv = (GACHA_TYPE)1017; break;
            case 1018: nameEnumConv = (GACHA_TYPE)1018; break;
            case 1019: nameEnumConv = (GACHA_TYPE)1019; break;
            case 1020: nameEnumConv = (GACHA_TYPE)1020; break;
            case 1021: nameEnumConv = (GACHA_TYPE)1021; break;
            case 1022: nameEnumConv = (GACHA_TYPE)1022; break;
            case 1023: nameEnumConv = (GACHA_TYPE)1023; break;
            case 1024: nameEnumConv = (GACHA_TYPE)1024; break;
            case 1025: nameEnumConv = (GACHA_TYPE)1025; break;
            case 1026: nameEnumConv = (GACHA_TYPE)1026; break;
            case 1027: nameEnumConv = (GACHA_TYPE)1027; break;
            case 1028: nameEnumConv = (GACHA_TYPE)1028; break;
            case 1029: nameEnumConv = (GACHA_TYPE)1029; break;
            case 2000: nameEnumConv = (GACHA_TYPE)2000; break;
            case 2001: nameEnumConv = (GACHA_TYPE)2001; break;
            case 2002: nameEnumConv = (GACHA_TYPE)2002; break;
            case 2003: nameEnumConv = (GACHA_TYPE)2003; break;
            case 2010: nameEnumConv = (GACHA_TYPE)2010; break;
            case 2011: nameEnumConv = (GACHA_TYPE)2011; break;
            case 2012: nameEnumConv = (GACHA_TYPE)2012; break;
            case 2013: nameEnumConv = (GACHA_TYPE)2013; break;
            case 3000: nameEnumConv = (GACHA_TYPE)3000; break;
            case 3001: nameEnumConv = (GACHA_TYPE)3001; break;
            case 3002: nameEnumConv = (GACHA_TYPE)3002; break;
            case 3003: nameEnumConv = (GACHA_TYPE)3003; break;
            case 3004: nameEnumConv = (GACHA_TYPE)3004; break;
            case 3005: nameEnumConv = (GACHA_TYPE)3005; break;
            case 3006: nameEnumConv = (GACHA_TYPE)3006; break;
            case 3007: nameEnumConv = (GACHA_TYPE)3007; break;
            case 3008: nameEnumConv = (GACHA_TYPE)3008; break;
            case 3009: nameEnumConv = (GACHA_TYPE)3009; break;
            case 3010: nameEnumConv = (GACHA_TYPE)3010; break;
            case 3011: nameEnumConv = (GACHA_TYPE)3011; break;
            case 3012: nameEnumConv = (GACHA_TYPE)3012; break;
            case 3013: nameEnumConv = (GACHA_TYPE)3013; break;
            case 3014: nameEnumConv = (GACHA_TYPE)3014; break;
            case 3015: nameEnumConv = (GACHA_TYPE)3015; break;
            case 3016: nameEnumConv = (GACHA_TYPE)3016; break;
            case 3017: nameEnumConv = (GACHA_TYPE)3017; break;
            case 3018: nameEnumConv = (GACHA_TYPE)3018; break;
            case 3019: nameEnumConv = (GACHA_TYPE)3019; break;
            case 3020: nameEnumConv = (GACHA_TYPE)3020; break;
            case 4000: nameEnumConv = (GACHA_TYPE)4000; break;
            case 4001: nameEnumConv = (GACHA_TYPE)4001; break;
            case 4002: nameEnumConv = (GACHA_TYPE)4002; break;
            case 4003: nameEnumConv = (GACHA_TYPE)4003; break;
            case 4004: nameEnumConv = (GACHA_TYPE)4004; break;
            case 4005: nameEnumConv = (GACHA_TYPE)4005; break;
            case 4006: nameEnumConv = (GACHA_TYPE)4006; break;
            case 4007: nameEnumConv = (GACHA_TYPE)4007; break;
            case 4008: nameEnumConv = (GACHA_TYPE)4008; break;
            case 4009: nameEnumConv = (GACHA_TYPE)4009; break;
            case 4010: nameEnumConv = (GACHA_TYPE)4010; break;
            case 4011: nameEnumConv = (GACHA_TYPE)4011; break;
            case 4012: nameEnumConv = (GACHA_TYPE)4012; break;
            case 4013: nameEnumConv = (GACHA_TYPE)4013; break;
            case 4014: nameEnumConv = (GACHA_TYPE)4014; break;
            case 4015: nameEnumConv = (GACHA_TYPE)4015; break;
            case 4016: nameEnumConv = (GACHA_TYPE)4016; break;
            case 4017: nameEnumConv = (GACHA_TYPE)4017; break;
            case 4018: nameEnumConv = (GACHA_TYPE)4018; break;
            case 4019: nameEnumConv = (GACHA_TYPE)4019; break;
            case 4020: nameEnumConv = (GACHA_TYPE)4020; break;
            case 4021: nameEnumConv = (GACHA_TYPE)4021; break;
            case 4022: nameEnumConv = (GACHA_TYPE)4022; break;
            case 4023: nameEnumConv = (GACHA_TYPE)4023; break;
            case 4024: nameEnumConv = (GACHA_TYPE)4024; break;
            case 4025: nameEnumConv = (GACHA_TYPE)4025; break;
            case 4026: nameEnumConv = (GACHA_TYPE)4026; break;
            case 4027: nameEnumConv = (GACHA_TYPE)4027; break;
            case 4028: nameEnumConv = (GACHA_TYPE)4028; break;
            case 4029: nameEnumConv = (GACHA_TYPE)4029; break;
            case 4030: nameEnumConv = (GACHA_TYPE)4030; break;
            case 5000: nameEnumConv = (GACHA_TYPE)5000; break;
            case 5001: nameEnumConv = (GACHA_TYPE)5001; break;
            case 5002: nameEnumConv = (GACHA_TYPE)5002; break;
            case 5003: nameEnumConv = (GACHA_TYPE)5003; break;
            case 5004: nameEnumConv = (GACHA_TYPE)5004; break;
            case 5005: nameEnumConv = (GACHA_TYPE)5005; break;
            case 5006: nameEnumConv = (GACHA_TYPE)5006; break;
            case 5007: nameEnumConv = (GACHA_TYPE)5007; break;
            case 5008: nameEnumConv = (GACHA_TYPE)5008; break;
            case 5009: nameEnumConv = (GACHA_TYPE)5009; break;
            case 5010: nameEnumConv = (GACHA_TYPE)5010; break;
            case 5011: nameEnumConv = (GACHA_TYPE)5011; break;
            case 5012: nameEnumConv = (GACHA_TYPE)5012; break;
            case 5013: nameEnumConv = (GACHA_TYPE)5013; break;
            case 5014: nameEnumConv = (GACHA_TYPE)5014; break;
            case 5015: nameEnumConv = (GACHA_TYPE)5015; break;
            case 5016: nameEnumConv = (GACHA_TYPE)5016; break;
            case 6000: nameEnumConv = (GACHA_TYPE)6000; break;
            case 6001: nameEnumConv = (GACHA_TYPE)6001; break;
            case 6002: nameEnumConv = (GACHA_TYPE)6002; break;
            case 6003: nameEnumConv = (GACHA_TYPE)6003; break;
            case 6004: nameEnumConv = (GACHA_TYPE)6004; break;
            case 6005: nameEnumConv = (GACHA_TYPE)6005; break;
            case 6006: nameEnumConv = (GACHA_TYPE)6006; break;
            case 6007: nameEnumConv = (GACHA_TYPE)6007; break;
            case 6008: nameEnumConv = (GACHA_TYPE)6008; break;
            case 6009: nameEnumConv = (GACHA_TYPE)6009; break;
            case 6010: nameEnumConv = (GACHA_TYPE)6010; break;
            case 6011: nameEnumConv = (GACHA_TYPE)6011; break;
            case 6012: nameEnumConv = (GACHA_TYPE)6012; break;
            case 6013: nameEnumConv = (GACHA_TYPE)6013; break;
            case 6014: nameEnumConv = (GACHA_TYPE)6014; break;
            case 6015: nameEnumConv = (GACHA_TYPE)6015; break;
            case 6016: nameEnumConv = (GACHA_TYPE)6016; break;
            case 7000: nameEnumConv = (GACHA_TYPE)7000; break;
            case 7001: nameEnumConv = (GACHA_TYPE)7001; break;
            case 7002: nameEnumConv = (GACHA_TYPE)7002; break;
            case 7003: nameEnumConv = (GACHA_TYPE)7003; break;
            case 7004: nameEnumConv = (GACHA_TYPE)7004; break;
            case 7005: nameEnumConv = (GACHA_TYPE)7005; break;
            case 7006: nameEnumConv = (GACHA_TYPE)7006; break;
            case 7007: nameEnumConv = (GACHA_TYPE)7007; break;
            case 7008: nameEnumConv = (GACHA_TYPE)7008; break;
            case 7009: nameEnumConv = (GACHA_TYPE)7009; break;
            case 7010: nameEnumConv = (GACHA_TYPE)7010; break;
            case 7011: nameEnumConv = (GACHA_TYPE)7011; break;
            case 7012: nameEnumConv = (GACHA_TYPE)7012; break;
            case 7013: nameEnumConv = (GACHA_TYPE)7013; break;
            case 7014: nameEnumConv = (GACHA_TYPE)7014; break;
            case 7015: nameEnumConv = (GACHA_TYPE)7015; break;
            case 7016: nameEnumConv = (GACHA_TYPE)7016; break;
            case 8000: nameEnumConv = (GACHA_TYPE)8000; break;
            case 8001: nameEnumConv = (GACHA_TYPE)8001; break;
            case 8002: nameEnumConv = (GACHA_TYPE)8002; break;
            case 8003: nameEnumConv = (GACHA_TYPE)8003; break;
            case 8004: nameEnumConv = (GACHA_TYPE)8004; break;
            case 8005: nameEnumConv = (GACHA_TYPE)8005; break;
            case 8006: nameEnumConv = (GACHA_TYPE)8006; break;
            case 8007: nameEnumConv = (GACHA_TYPE)8007; break;
            case 8008: nameEnumConv = (GACHA_TYPE)8008; break;
            case 8009: nameEnumConv = (GACHA_TYPE)8009; break;
            case 8010: nameEnumConv = (GACHA_TYPE)8010; break;
            case 8011: nameEnumConv = (GACHA_TYPE)8011; break;
            case 8012: nameEnumConv = (GACHA_TYPE)8012; break;
            case 8013: nameEnumConv = (GACHA_TYPE)8013; break;
            case 8014: nameEnumConv = (GACHA_TYPE)8014; break;
            case 8015: nameEnumConv = (GACHA_TYPE)8015; break;
            case 8016: nameEnumConv = (GACHA_TYPE)8016; break;
            case 8017: nameEnumConv = (GACHA_TYPE)8017; break;
            case 8018: nameEnumConv = (GACHA_TYPE)8018; break;
            case 8019: nameEnumConv = (GACHA_TYPE)8019; break;
            case 8020: nameEnumConv = (GACHA_TYPE)8020; break;
            case 8021: nameEnumConv = (GACHA_TYPE)8021; break;
            case 8022: nameEnumConv = (GACHA_TYPE)8022; break;
            case 8023: nameEnumConv = (GACHA_TYPE)8023; break;
            case 8024: nameEnumConv = (GACHA_TYPE)8024; break;
            case 8025: nameEnumConv = (GACHA_TYPE)8025; break;
            case 8026: nameEnumConv = (GACHA_TYPE)8026; break;
            case 8027: nameEnumConv = (GACHA_TYPE)8027; break;
            case 8028: nameEnumConv = (GACHA_TYPE)8028; break;
            case 8029: nameEnumConv = (GACHA_TYPE)8029; break;
            case 8030: nameEnumConv = (GACHA_TYPE)8030; break;
            // ThrowEnumException reports an unlisted value by throwing, so gacha_type is left
            // unchanged. The default(GACHA_TYPE) assignment after it is there so that nameEnumConv
            // counts as definitely assigned for the compiler. Adding a new GACHA_TYPE member
            // without adding a case here makes messages that carry that code fail to read.
            default: source.ThrowEnumException(typeof(GACHA_TYPE), n00001000000); nameEnumConv = default(GACHA_TYPE); break;
        }
                                    // Reached only when the code matched a case, so gacha_type is
                                    // only ever set to one of the listed values. The extra cast is
                                    // a no-op.
                                    instance.gacha_type = (GACHA_TYPE)(nameEnumConv);
                        }
                        break;
                // Fields 2 to 7 all follow the same pattern: create the instance if needed, read
                // one single-precision value, and store it in the reinforce member whose index is
                // the field number minus two.
                case 2: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // ReadSingle decodes the value according to the field's wire type, so the
                        // sender must encode field 2 as a floating-point field. Reading it as an
                        // integer would not produce the same number.
                        float n00001000001 = source.ReadSingle();
                                    // Field 2 goes to reinforce_0, which is the first of the six
                                    // slots.
                                    instance.reinforce_0 = n00001000001;
                        }
                        break;
                case 3: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // Field 3 goes to reinforce_1. Following the field-minus-two rule, field 3
                        // lands in slot 1.
                        float n00001000002 = source.ReadSingle();
                                    instance.reinforce_1 = n00001000002;
                        }
                        break;
                case 4: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // Field 4 goes to reinforce_2. Like every reinforce field, it is stored as
                        // read, with no range check, so any float value, including negative or
                        // non-finite ones, is accepted.
                        float n00001000003 = source.ReadSingle();
                                    instance.reinforce_2 = n00001000003;
                        }
                        break;
                case 5: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // Field 5 goes to reinforce_3. A later occurrence of field 5 in the same
                        // message replaces this value.
                        float n00001000004 = source.ReadSingle();
                                    instance.reinforce_3 = n00001000004;
                        }
                        break;
                case 6: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // Field 6 goes to reinforce_4.
                        float n00001000005 = source.ReadSingle();
                                    instance.reinforce_4 = n00001000005;
                        }
                        break;
                case 7: 
                        {
                        if(instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                        }
                        // Field 7 goes to reinforce_5, the last of the six slots. Field 8 and
                        // higher are handled by the default case.
                        float n00001000006 = source.ReadSingle();
                                    instance.reinforce_5 = n00001000006;
                        }
                        break;
                // Handles field numbers this method does not map, including 0, 8 and above. It
                // also covers fields added to the message later that this reader does not know
                // about yet.
                default:
                    // AppendExtensionData needs a target object, so an instance is created here as
                    // well when an unknown field comes first.
                    if(instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
                    }
                    // Stores the unknown field's raw bytes with the instance instead of skipping
                    // them. The reader consumes the field in the process, so the loop can move on
                    // to the next header.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers a message with no fields at all while the caller passed null. In that case an
        // empty, registered instance is created, so callers never get null back.
        if(instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new GACHA_PROB_REINFORCE(), source);
        }
        // Returns the same object that was passed in when it was not null, and otherwise the
        // single instance created during this call.
        return instance;
    }
    }
