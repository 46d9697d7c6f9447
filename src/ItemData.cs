/*
 * Holds one device data item: an address, which device it came from, and up to four raw value
 * bytes. Set_Value copies 2 or 4 bytes from a received buffer, depending on the type code. Value
 * then reinterprets those stored bytes on each read, and Value_string formats the result.
 */
using System;

namespace DeviceConnect
{
    public class ItemData
    {
        public byte[] Address { get; private set; }
        public string Address_String { get; private set; }

        public byte Index_Device;   //どのデバイスからの応答か
        public byte Type_Value;     //ビット、ワード、ダブルワード、Float
        public double Value
        {
            get
            {
                // The type code selects how the stored bytes are read, in the machine's byte
                // order. For example, with type 0 and bytes {3,0}, the value is 3 % 2 = 1, so only
                // the lowest bit counts. Type codes above 5 give 0.
                switch (Type_Value)
                {
                    case 0: _Values = BitConverter.ToUInt16(Value_Byte, 0) % 2; break;
                    case 1: _Values = BitConverter.ToUInt16(Value_Byte, 0); break;
                    case 2: _Values = BitConverter.ToInt16(Value_Byte, 0); break;
                    case 3: _Values = BitConverter.ToUInt32(Value_Byte, 0); break;
                    case 4: _Values = BitConverter.ToInt32(Value_Byte, 0); break;
                    case 5: _Values = BitConverter.ToSingle(Value_Byte, 0); break;
                    default: _Values = 0; break;
                }

                return _Values;
            }
        }
        private byte[] Value_Byte = new byte[4];  //FLOAT/INTは4Byte
        private double _Values;
        public string Value_string
        {
            get
            {
                return Value.ToString(FloatCount);
            }
        }
        /// <summary>
        /// This is the .NET format string used by Value_string. "F0" shows no decimals, so 12.34
        /// displays as "12".
        /// </summary>
        public string FloatCount = "F0";

        //コンストラクタ
        public ItemData(string _head, string _address, int _type_Value)
        {
            // A four-byte array is created before Set_Address runs and replaces it with the
            // converted address.
            Address = new byte[4];
            Set_Address(_head, _address);
            Type_Value = (byte)_type_Value;
        }
        public void Set_Address(string _head, string _address)
        {
            Address_String = _head + _address;
            Address = ChangeData.Change(_head, _address);
        }
        public void Set_Address(Byte[] _byte)
        {
            // Arrays of any other length are ignored, and the current address is kept.
            if (_byte.Length == 4)
            {
                Address[0] = _byte[0];
                Address[1] = _byte[1];
                Address[2] = _byte[2];
                Address[3] = _byte[3];
            }
        }
        //値の書換
        public int Set_Value(Byte[] _data, int _index)
        {
            int _count_Byte = 4;

            // Types 0–2 and 6–39 take 2 bytes, and all others take 4. With 2 bytes, bytes 2–3 keep
            // their earlier contents.
            if ( (Type_Value < 3) || 
                 (Type_Value > 5 && Type_Value < 40) )
            {
                _count_Byte = 2;
            }

            // If the buffer ends before _index plus the byte count, the indexing throws. All four
            // stored bytes are then cleared and 1 is returned. A return of 0 means the copy
            // succeeded.
            try
            {
                //指定のアドレスに値を保存する
                for (int i = 0; i < _count_Byte; i++)
                {
                    Value_Byte[i] = _data[_index + i];
                }
                return 0;
            }
            catch
            {
                for (int i = 0; i < Value_Byte.Length; i++)
                {
                    Value_Byte[i] = 0;
                }
                return 1;
            }
        }
    }
}
