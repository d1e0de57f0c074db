/*
 * Converts between raw serial bytes and scan records for a scanner link. GetRecItems reads request
 * frames from a byte list owned by the caller, turns each into a ScanCodeItem, and leaves any
 * bytes it has not parsed in the list for the next call. GetSendItem builds a fixed 22-byte
 * response that copies an item's MAC bytes, and GetSendItems does this lazily for a sequence. Both
 * directions take their marker values and frame offsets from the private fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;

namespace WMS.Man.MiniScanner
{
    public class DataService
    {
        /// <summary>
        /// Marker bytes and field offsets used by both parsing and building. POS_MAX is both the
        /// shortest frame GetRecItems accepts and the length of each response.
        /// </summary>
        private byte CMD_START = 0xFD;
        private byte CMD_REQ = 89;
        private byte CMD_RSP = 76;
        private byte CMD_CODE = 177;
        private byte CMD_END = 0xCA;
        private byte CMD_HEADER_LEN = 12;
        private byte CMD_DATA_LEN_MIN = 10;
        private int POS_SOF = 0;
        private int POS_REQ = 1;
        private int POS_RSP = 1;
        private int POS_CMD = 2;
        private int POS_MAC = 3;
        private int POS_LEN = 9;
        private int POS_NUM = 10;
        private int POS_UID = 14;
        private int POS_SID = 18;
        private int POS_COD = 19;  
        private int POS_STA = 19;
        private int POS_END = 20;
        private int POS_MAX = 22;
        private int LEN_MAC = 16;
        private byte STATUS_SUCCESS = 0x00;

        /// <summary>
        /// Parses complete frames from the front of the caller's buffer and removes the consumed
        /// bytes from it, so the same list must be passed again as more bytes arrive. Parsing stops
        /// at the first frame that is incomplete; a start marker that begins no scan request is
        /// dropped.
        /// </summary>
        public IEnumerable<ScanCodeItem> GetRecItems(List<byte> rxDataBuffer)
        {
            while (rxDataBuffer.Count > 0)
            {
                // Removes leading bytes until a start marker is first; the index stays at 0
                // because each removal shifts the list.
                for (int i = 0; i < rxDataBuffer.Count;)
                {
                    if (rxDataBuffer[i] == CMD_START) 
                        break;
                    else
                        rxDataBuffer.RemoveAt(i);
                }

                // Fewer than 22 bytes cannot hold even the shortest frame, so parsing waits for
                // more input.
                if (rxDataBuffer.Count < POS_MAX) 
                    break;

                var rxData = rxDataBuffer.ToArray();

                var cmd_sof = rxData[POS_SOF];
                var cmd_req = rxData[POS_REQ];
                var cmd_cmd = rxData[POS_CMD];
                var cmd_len = rxData[POS_LEN];

                // Frame size is the declared length plus the 12 header bytes; e.g. cmd_len 15
                // needs 27 bytes.
                if (cmd_sof == CMD_START && cmd_req == CMD_REQ && cmd_cmd == CMD_CODE && cmd_len >= CMD_DATA_LEN_MIN && (cmd_len + CMD_HEADER_LEN) <= rxData.Length)
                {
                    rxDataBuffer.Clear();

                    var item = new ScanCodeItem();
                    var mac = new byte[LEN_MAC];
                    Array.Copy(rxData, POS_MAC, mac, 0, LEN_MAC);
                    item.mac = mac;
                    // Four bytes read little-endian, lowest byte first.
                    item.number = (uint)rxData[POS_NUM] + ((uint)rxData[POS_NUM + 1] << 8) + ((uint)rxData[POS_NUM + 2] << 16) + ((uint)rxData[POS_NUM + 3] << 24);
                    item.user = (uint)rxData[POS_UID] + ((uint)rxData[POS_UID + 1] << 8) + ((uint)rxData[POS_UID + 2] << 16) + ((uint)rxData[POS_UID + 3] << 24);
                    item.station = rxData[POS_SID];
                    // The code text spans cmd_len minus 9 bytes from offset 19, so cmd_len 10
                    // yields one byte and 15 yields six. It is decoded with the platform default
                    // encoding.
                    item.code = Encoding.Default.GetString(rxData, POS_COD, cmd_len - CMD_DATA_LEN_MIN + 1);
                    
                    // The buffer was cleared above. Bytes after this frame go back into it only
                    // when the caller resumes enumeration past this item.
                    yield return item;

                    var index = (int)(cmd_len + CMD_HEADER_LEN);
                    while (index < rxData.Length)
                        rxDataBuffer.Add(rxData[index++]);

                    rxData = null;
                    item = null;
                    mac = null;
                }
                else if (cmd_req != CMD_REQ || cmd_cmd != CMD_CODE || cmd_len < CMD_DATA_LEN_MIN)
                {
                    // A malformed header loses its start marker, so the next pass scans on to the
                    // following one.
                    rxDataBuffer.RemoveAt(0);
                }
                else
                {
                    // A valid header without its full body stops parsing until more bytes arrive.
                    break;
                }
            }
        }

        /// <summary>
        /// Lazy: each response is built only as the sequence is enumerated.
        /// </summary>
        public IEnumerable<byte[]> GetSendItems(IEnumerable<ScanCodeItem> items)
        {
            foreach (var item in items)
            {
                yield return GetSendItem(item);
            }
        }

        public byte[] GetSendItem(ScanCodeItem item)
        {
            // Zero-filled 22-byte reply. The item's mac must hold at least 16 bytes or Array.Copy
            // throws. The fixed fields are written after the copy, so they win at any offset they
            // share with it.
            var data = new byte[POS_MAX];
            Array.Copy(item.mac, 0, data, POS_MAC, LEN_MAC);
            data[POS_SOF] = CMD_START;
            data[POS_RSP] = CMD_RSP;
            data[POS_CMD] = CMD_CODE;
            data[POS_LEN] = CMD_DATA_LEN_MIN;
            data[POS_STA] = STATUS_SUCCESS;
            data[POS_END] = CMD_END;
            data[POS_END + 1] = CMD_END;
            return data;
        }
    }
}
