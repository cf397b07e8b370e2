/*
 * Each method here sends one ~ command and then takes one reply line with Receive, so the Send
 * must always come first. Replies are decoded by the CommandDataTo and ParseCommandDataOf helpers,
 * which fill locals through pointers; that is why many methods are unsafe. The getters write into
 * the static m_nodeinfo, m_protocol and m_binding that the read sequences in ReadNodeinfo,
 * ReadProtocol and ReadBinding fill in turn. The two listing readers continue a ~BIND? listing
 * whose first line the caller has already received.
 */
using System;
using System.Collections.Generic;
using RfModem.Domain.Common;

namespace RfModem.Domain.Modem
{
    // The getters a full read needs, the setters for end code, device address and check code, and
    // the binding entries. A getter stores what the unit reports in m_nodeinfo, m_protocol or m_binding;
    // a setter compares the unit's echo with what it sent and throws ErrCommand on a mismatch.
    public partial class Command
    {
        public static void GetIdOffset()
        {
            Send("~HODR?");
            m_nodeinfo.IdOffset = CommandDataToIdOffset(Receive());
        }

        public static void GetAutoParamSync()
        {
            Send("~SNCP?");
            m_nodeinfo.AutoParamSyncEnable = CommandDataToAutoParamSync(Receive());
        }

        public static void GetExtendedGroup()
        {
            Send("~EGRP?");
            m_nodeinfo.ExtendedGroup = CommandDataToExtendedGroup(Receive());
        }

        /// <summary>
        /// Called by ReadNodeinfo only when IsAESEncrypt holds, so older firmware never gets this
        /// query.
        /// </summary>
        public static void GetAESEncryptEnable()
        {
            Send("~NETENCENABLE?");
            m_nodeinfo.AESEncryptEnable = CommandDataToAESEncryptEnable(Receive());
        }

        /// <summary>
        /// Called by ReadNodeinfo only for the WMZ5000 firmware, and only after the AES enable
        /// read.
        /// </summary>
        public static void GetAESEncryptType()
        {
            Send("~AESMODE?");
            m_nodeinfo.AESEncryptType = CommandDataToAESEncryptType(Receive());
        }

        public static void GetEncryptEnable()
        {
            Send("~ENCE?");
            m_nodeinfo.EncryptEnable = CommandDataToEncryptEnable(Receive());
        }

        /// <summary>
        /// The reply lists 16 bytes; bytes 2k-1 and 2k make EncryptKeyk, high byte first, as
        /// SetEncryptKey sends them.
        /// </summary>
        public static unsafe void GetEncryptKey()
        {
            String response;
            // Slots 0 to 15 hold the bytes, while idx below counts 1 to 16 because the parser
            // takes the 1-based byte position.
            UInt32[] data = new UInt32[16];
            UInt32 value;

            Send("~ENCR?");
            response = Receive();
            for (UInt32 idx = 1; idx <= 16; idx++)
            {
                // value is reused for every byte; the parser overwrites it through the pointer
                // before it is copied into data.
                ParseCommandDataOfEncryptKey(response, idx, &value);
                data[idx - 1] = value;
            }
            // Example: if bytes 1 and 2 parse as 0x12 and 0x34, then 0x12 << 8 is 0x1200, and OR
            // 0x34 gives EncryptKey1 = 0x1234.
            m_nodeinfo.EncryptKey1 = (data[0] << 8) | data[1];
            m_nodeinfo.EncryptKey2 = (data[2] << 8) | data[3];
            m_nodeinfo.EncryptKey3 = (data[4] << 8) | data[5];
            m_nodeinfo.EncryptKey4 = (data[6] << 8) | data[7];
            m_nodeinfo.EncryptKey5 = (data[8] << 8) | data[9];
            m_nodeinfo.EncryptKey6 = (data[10] << 8) | data[11];
            m_nodeinfo.EncryptKey7 = (data[12] << 8) | data[13];
            m_nodeinfo.EncryptKey8 = (data[14] << 8) | data[15];
        }

        public static void GetThrough()
        {
            Send("~THR?");
            m_protocol.ThroughMode = CommandDataToThroughMode(Receive());
        }

        public static void GetSilentChar()
        {
            Send("~SLNT?");
            m_protocol.SilentChar = CommandDataToSilentChar(Receive());
        }

        public static void GetFmt2Enable()
        {
            Send("~FMT2?");
            m_protocol.Fmt2Enable = CommandDataToFmt2Enable(Receive());
        }

        public static void GetDeviEnable()
        {
            Send("~DEVE?");
            m_protocol.DeviEnable = CommandDataToDeviEnable(Receive());
        }

        public static unsafe void GetDevice()
        {
            Byte offset;
            Byte length;
            ProtocolFormat format;

            Send("~DEVI?");
            // SetDevice parses its echo with this same parser, so the query reply and the set echo
            // share one format.
            ParseCommandDataOfDevice(Receive(), &offset, &length, &format);
            m_protocol.AddressOffset = offset;
            m_protocol.AddressLength = length;
            m_protocol.AddressFormat = format;
        }

        public static unsafe void GetDevice2nd()
        {
            Byte offset2nd;
            Byte length2nd;
            ProtocolFormat format2nd;

            Send("~DEVI2?");
            ParseCommandDataOfDevice2nd(Receive(), &offset2nd, &length2nd, &format2nd);
            m_protocol.AddressOffset2nd = offset2nd;
            m_protocol.AddressLength2nd = length2nd;
            m_protocol.AddressFormat2nd = format2nd;
        }

        public static void GetBcastAddr()
        {
            Send("~BCAD?");
            m_protocol.BcastAddr = CommandDataToBcastAddr(Receive());
        }

        public static unsafe void GetVerify()
        {
            ProtocolMethod method;
            ProtocolCheckCode chkCode;
            Int32 offset;
            Byte length;
            ProtocolFormat format;

            Send("~CHK?");
            // All five check fields come from one reply line; SetVerify decodes its echo with the
            // same parser.
            ParseCommandDataOfVerify(Receive(), &method, &chkCode, &offset, &length, &format);
            m_protocol.CheckMethod = method;
            m_protocol.CheckCode = chkCode;
            m_protocol.CheckOffset = offset;
            m_protocol.CheckLength = length;
            m_protocol.CheckFormat = format;
        }

        public static void GetBindType()
        {
            Send("~BTYP?");
            // ReadBinding reads the type before the listing, because the listing holds entries of
            // the current type only.
            m_binding.BindType = CommandDataToBindType(Receive());
        }

        public static unsafe void SetEtx(Byte endCode, Byte endOffset)
        {
            Byte convEndCode;
            Byte convEndOffset;

            // The end code is formatted as two hex digits after 0x and the offset as a decimal. If
            // the converters return 3 and 2, the command is "~ETX=0x03,2".
            Send(String.Format("~ETX=0x{0:X2},{1}", EtxCharToCommandData(endCode), PacketOffsetToCommandData(endOffset)));
            ParseCommandDataOfEtx(Receive(), &convEndCode, &convEndOffset);
            // The raw arguments are compared with the parsed echo, so the converter and parser
            // must round-trip. On a mismatch, Run reports ErrCommand, with the echo that Receive
            // left in m_result as its detail.
            if ((endCode != convEndCode) || (endOffset != convEndOffset))
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static unsafe void SetEtx2nd(Byte endCode2nd, Byte endOffset2nd)
        {
            Byte convEndCode2nd;
            Byte convEndOffset2nd;

            // WriteProtocol sends this only when the second format is enabled, after checking the
            // pair with CheckStartCodeAndEndCode.
            Send(String.Format("~ETX2=0x{0:X2},{1}", EtxChar2ndToCommandData(endCode2nd), PacketOffset2ndToCommandData(endOffset2nd)));
            ParseCommandDataOfEtx2nd(Receive(), &convEndCode2nd, &convEndOffset2nd);
            if ((endCode2nd != convEndCode2nd) || (endOffset2nd != convEndOffset2nd))
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static unsafe void SetDevice(Byte offset, Byte length, ProtocolFormat format)
        {
            Byte convOffset;
            Byte convLength;
            ProtocolFormat convFormat;

            // All three fields go out as decimals, e.g. "~DEVI=0,2,1" if the converters return 0,
            // 2 and 1.
            Send(String.Format("~DEVI={0},{1},{2}", AddressOffsetToCommandData(offset), AddressLengthToCommandData(length), FormatToCommandData(format)));
            ParseCommandDataOfDevice(Receive(), &convOffset, &convLength, &convFormat);
            if ((offset != convOffset) || (length != convLength) || (format != convFormat))
            {
                throw CommandResult.ErrCommand;
            }
        }

        public static unsafe void SetDevice2nd(Byte offset2nd, Byte length2nd, ProtocolFormat format2nd)
        {
            Byte convOffset2nd;
            Byte convLength2nd;
            ProtocolFormat convFormat2nd;

            // Unlike the second end code, WriteProtocol sends this every time, whether or not the
            // second format is enabled.
            Send(String.Format("~DEVI2={0},{1},{2}", AddressOffset2ndToCommandData(offset2nd), AddressLength2ndToCommandData(length2nd), Format2ndToCommandData(format2nd)));
            ParseCommandDataOfDevice2nd(Receive(), &convOffset2nd, &convLength2nd, &convFormat2nd);
            if ((offset2nd != convOffset2nd) || (length2nd != convLength2nd) || (format2nd != convFormat2nd))
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// With no check method the unit answers "chk is disable", which carries no other field,
        /// so only the method is compared then.
        /// </summary>
        public static unsafe void SetVerify(ProtocolMethod method, ProtocolCheckCode chkCode, Int32 offset, Byte length, ProtocolFormat format)
        {
            ProtocolMethod convMethod;
            ProtocolCheckCode convChkCode;
            Int32 convOffset;
            Byte convLength;
            ProtocolFormat convFormat;

            // All five fields are sent even when the method is None; the unit then ignores them.
            Send(String.Format("~CHK={0},{1},{2},{3},{4}", MethodToCommandData(method), CheckCodeToCommandData(chkCode),
                               CheckOffsetToCommandData(offset), CheckLengthToCommandData(length), FormatToCommandData(format)));
            ParseCommandDataOfVerify(Receive(), &convMethod, &convChkCode, &convOffset, &convLength, &convFormat);
            // Example: with method None, the reply "chk is disable" parses to method None and the
            // check passes, whatever the other four parsed values are. With any other method, all
            // five must match.
            if ((method != convMethod) ||
                ((ProtocolMethod.None != method) &&
                 ((chkCode != convChkCode) || (offset != convOffset) || (length != convLength) || (format != convFormat))))
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// Reads the group listing of ~BIND? up to the first silence (Receive returns ""). Lines
        /// holding a ',' are entries "node, mask key"; the header line is skipped.
        /// </summary>
        public static unsafe String GetBindGroup(String firstLine)
        {
            List<BindingGroup> groups = new List<BindingGroup>();
            BindingGroup group = new BindingGroup();
            String response = firstLine;
            Byte node;
            Byte mask;
            Byte key;

            // The loop ends at the first empty result, which is what Receive gives when no line
            // arrives in time. An empty firstLine therefore yields an empty list without reading
            // anything.
            while (0 != String.Compare(response, ""))
            {
                // The header line has no comma, so it is skipped rather than parsed.
                if (-1 != response.IndexOf(','))
                {
                    ParseCommandDataOfSetBindGroup(response, &node, &mask, &key);
                    group.Id = node;
                    group.Mask = mask;
                    group.Key = key;
                    groups.Add(group);
                }
                response = Receive();
            }
            // The whole list is replaced, so entries from an earlier read are dropped.
            m_binding.Groups = groups;
            // Returns the line passed in, not the last line read.
            return firstLine;
        }

        /// <summary>
        /// As GetBindGroup for the each listing: entries "node, unit" after the header.
        /// </summary>
        public static unsafe String GetBindEach(String firstLine)
        {
            List<BindingEach> eachs = new List<BindingEach>();
            BindingEach each = new BindingEach();
            String response = firstLine;
            Byte unitId;
            Byte nodeId;

            while (0 != String.Compare(response, ""))
            {
                if (-1 != response.IndexOf(','))
                {
                    // Each line gives two ids, which are copied into each before it is added.
                    ParseCommandDataOfSetBindEach(response, &unitId, &nodeId);
                    each.UnitId = unitId;
                    each.NodeId = nodeId;
                    eachs.Add(each);
                }
                response = Receive();
            }
            // As for groups, the earlier each list is replaced rather than extended.
            m_binding.Eachs = eachs;
            return firstLine;
        }

        public static unsafe void SetBindGroupEntry(Byte id, Byte mask, Byte key)
        {
            Byte convId;
            Byte convMask;
            Byte convKey;

            // The mask and key are checked before anything is sent, so a pair that is refused here
            // never reaches the unit.
            CheckMaskAndKey(mask, key);
            // Only the id goes through a converter; the mask and key are sent as plain decimal
            // numbers.
            Send(String.Format("~BIND={0},{1},{2}", NodeIdToCommandData(id), mask, key));
            ParseCommandDataOfSetBindGroup(Receive(), &convId, &convMask, &convKey);
            // The unit echoes the entry it stored; any field that differs from what was asked
            // makes the write fail with ErrCommand.
            if ((id != convId) || (mask != convMask) || (key != convKey))
            {
                throw CommandResult.ErrCommand;
            }
        }

        /// <summary>
        /// The echo lists the node first: "node, unit".
        /// </summary>
        public static unsafe void SetBindEachEntry(Byte unitId, Byte nodeId)
        {
            Byte convUnitId;
            Byte convNodeId;

            // The command lists the unit first, although the echo lists it second. The parser
            // returns both ids in named locals, so the comparison below does not depend on the
            // order.
            Send(String.Format("~BIND={0},{1}", UnitIdToCommandData(unitId), NodeIdToCommandData(nodeId)));
            ParseCommandDataOfSetBindEach(Receive(), &convUnitId, &convNodeId);
            if ((unitId != convUnitId) || (nodeId != convNodeId))
            {
                throw CommandResult.ErrCommand;
            }
        }
    }
}
