/*
 * Holds the connection settings for one controller reached over TCP, repeatedly reads a list of
 * 16-bit and 32-bit values from it, and sends single-value writes on short connections of their
 * own. The constructor starts a background status thread that wakes every 20 ms and compares the
 * requested state (Flag_Try_Connect, set by Connect and DisConnect) with the actual state
 * (Flag_Connect). When the two differ, that thread either opens the shared read socket and starts
 * a reader thread, or reaps a reader that has finished. The reader builds request frames from the
 * shared Form_Main item array, sends them one after another on the shared socket, and stores each
 * decoded value back into that array through Array_ItemIndex. The two threads share the socket,
 * the flags and the index map without locks and coordinate only through the boolean flags. Each
 * Send_Write method builds one fixed-size frame, connects, sends, reads an 11-byte reply and turns
 * the outcome into a return code.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.Timers;
using System.Threading;
using System.Collections.Generic;

namespace DeviceConnect
{

    /// <summary>
    /// Settings come from the constructor's string array or from the Set_ methods. The network, PC,
    /// I/O and unit numbers are copied into bytes 2 to 6 of every request frame, both for reads and
    /// for writes.
    /// </summary>
    public class Device
    {
        //コントローラ仕様
        private const int Max_Count_Keyence = 190;
        /// <summary>
        /// Backing fields for No_NetWork and No_PC. Only the constructor, Set_NetWork and Set_No_PC
        /// write them, and every frame copies them into bytes 2 and 3.
        /// </summary>
        private byte _No_NetWork;
        private byte _No_PC;

        /// <summary>
        /// IPアドレス
        /// </summary>
        public byte[] IP { get; private set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// ネットワーク番号
        /// </summary>
        public byte No_NetWork { get { return _No_NetWork; } }

        /// <summary>
        /// PC番号
        /// </summary>
        public byte No_PC { get { return _No_PC; } }

        /// <summary>
        /// I/O番号
        /// </summary>
        public int No_IO { get; private set; }

        /// <summary>
        /// ユニット番号
        /// </summary>
        public byte No_Unit { get; private set; }

        /// <summary>
        /// ステータス
        /// </summary>
        public string Status
        {
            get
            {
                // While the requested and actual states differ, the status thread has not yet
                // acted on the request, so the status shows processing. Once they match, the text
                // follows Flag_Connect alone.
                if (Flag_Try_Connect != Flag_Connect)
                    return "△ 処理中";
                else
                    if (Flag_Connect)
                        return "● 接続中";
                    else
                        return "× 未接続";
            }
        }

        /// <summary>
        /// このデバイスで扱うアイテムの数
        /// </summary>
        public int Count_Items { get { return Count_16Bit + Count_32Bit; } }

        /// <summary>
        /// このデバイスで扱う16bitのアイテムの数
        /// </summary>
        public int Count_16Bit { get; private set; }

        /// <summary>
        /// このデバイスで扱う32bitのアイテムの数
        /// </summary>
        public int Count_32Bit { get; private set; }

        /// <summary>
        /// 接続・非接続状態を返す
        /// </summary>
        public bool Flag_Connect{get;private set;}

        /// <summary>
        /// 接続試行フラグ
        /// </summary>
        public bool Flag_Try_Connect { get; private set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public bool Flag_Work_Delete { get; set; }

        /// <summary>
        /// 終了したか判断します
        /// </summary>
        public bool Flag_End {
            // Reports whether the background threads have finished. It is false until the
            // constructor has cleared Flag_Work_Start. While the status thread reference is set,
            // the result depends only on that thread having stopped. Once it has stopped, the
            // reference is cleared, so later reads check whether a reader thread is still held
            // instead. Check_Status only ends after Flag_Work_Delete is set, and it releases the
            // reader before returning.
            get {
                if (Flag_Work_Start == true)
                    return false;
                else
                    if (Thread_Check != null)
                        if (Thread_Check.ThreadState == ThreadState.Stopped)
                        {
                            // The getter has a side effect: the first true result drops the
                            // stopped status thread, so later calls take the reader-thread branch.
                            Thread_Check = null;
                            return true;
                        }
                        else
                            return false;
                    else
                        if (Thread_Value_Read != null)
                            return false;
                        else
                            return true;

            }}

        /// <summary>
        /// 値を取り込むソケット
        /// </summary>
        public Socket Connect_Socket_Read;

        /// <summary>
        /// Value_Readパケットのリスト
        /// </summary>
        private List<byte[]> List_Command_Read;

        /// <summary>
        /// Value_Readの返信パケットのリスト
        /// </summary>
        private List<byte[]> List_Receive_Read;

        /// <summary>
        /// PLC値取得スレッド
        /// </summary>
        private Thread Thread_Value_Read;

        /// <summary>
        /// デバイス状態確認スレッド
        /// </summary>
        private Thread Thread_Check;

        /// <summary>
        /// スレッド稼動フラグ
        /// </summary>
        public bool Flag_Connect_Old;

        /// <summary>
        /// 作業用フラグ
        /// </summary>
        private bool Flag_Work_Start=true;

        /// <summary>
        /// 値取得スレッド終了用フラグ
        /// </summary>
        private bool Flag_End_Thread_Get_Value;

        /// <summary>
        /// アイテムのコンテナを列挙するやつ。
        /// </summary>
        public int[] Array_ItemIndex;

        /// <summary>
        /// スキャンタイム算出用変数
        /// </summary>
        private DateTime Time_Scan_Start;

        /// <summary>
        /// スキャンタイム算出用変数
        /// </summary>
        private DateTime Time_Scan_End;

        /// <summary>
        /// スキャンタイム(ms)
        /// </summary>
        public double Count_Time_Scan;

        /// <summary>
        /// デバイスとの接続が確立・解除された時に発生します。
        /// </summary>
        public event MyDelegate MyEvent;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_DataArray"></param>
        public Device(string[] _DataArray)
        {
            // The array must exist before Set_IP runs below, because both overloads write into it
            // element by element and never replace it.
            IP = new byte[4];

            //デフォルト値 を0に
            try
            {
                // Layout of _DataArray: [0] IP text, [1] port, [2] network number, [3] PC number,
                // [4] I/O number, [5] unit number. An entry from [2] to [5] that is missing or
                // does not parse falls back to a default instead of failing.
                No_IO = Int32.Parse(_DataArray[4]);
            }
            catch
            {
                // The default 1023 is 0x3FF, so frames carry 0xFF in byte 4 and 0x03 in byte 5.
                No_IO = 1023;
            }
            try
            {
                No_Unit = byte.Parse(_DataArray[5]);
            }
            catch
            {
                No_Unit = 0;
            }

            // Created here so that the first Make_Command_00 call can Clear List_Command_Read.
            List_Command_Read = new List<byte[]>();
            List_Receive_Read = new List<byte[]>();

            try
            {
                // Both numbers are parsed in one try. A bad PC entry therefore also discards an
                // already parsed network number, and the pair becomes 0x00 and 0xFF.
                _No_NetWork = byte.Parse(_DataArray[2]);
                _No_PC = byte.Parse(_DataArray[3]);
            }
            catch
            {
                _No_NetWork = 0x00;
                _No_PC = 0xFF;
            }

            // Entries [0] and [1] are read outside any try, so the array needs at least two
            // entries. The return codes of Set_IP and Set_Port are ignored here, so a malformed
            // address leaves zero octets in IP and a malformed port leaves Port at 0.
            Set_IP(_DataArray[0]);
            Set_Port(_DataArray[1]);

            // The status thread runs until Flag_Work_Delete is set. Because it is a background
            // thread, it does not keep the process alive.
            Thread_Check = new Thread(Check_Status);
            Thread_Check.IsBackground = true;
            Thread_Check.Start();

            // Cleared last, so Flag_End reports false for the whole of construction.
            Flag_Work_Start = false;
        }

        /// <summary>
        /// Byte配列からIPをセットします。[0]が最上位
        /// </summary>
        /// <param name="_IP"></param>
        /// <returns></returns>
        public Int32 Set_IP(byte[] _IP)
        {
            // Returns 0 when four bytes were copied and 1 when the array length is not four. For a
            // four-byte array the copies cannot fail, so 2 is not produced in practice. A null
            // array throws instead of returning a code. [0] is the first octet, which is the order
            // IPAddress expects.
            if (_IP.Length == 4)
            {
                try{IP[0] = _IP[0];}catch{return 2;}
                try{IP[1] = _IP[1];}catch{return 2;}
                try{IP[2] = _IP[2];}catch{return 2;}
                try{IP[3] = _IP[3];}catch{return 2;}
            }
            else
                return 1;
            return 0;
        }

        /// <summary>
        /// 文字列でIPアドレスをセットします(ドット必須)
        /// </summary>
        /// <param name="_IP"></param>
        /// <returns></returns>
        public Int32 Set_IP(string _IP)
        {
            // Expects exactly four dot-separated decimal parts, each from 0 to 255. Returns 1 for
            // any other part count and 2 when a part fails byte.Parse. In that case, octets before
            // the failing part have already been written into IP.
            string[] Array_String =_IP.Split('.');
            if (Array_String.Length == 4)
            {
                try { IP[0] = byte.Parse(Array_String[0]); }
                catch { return 2; }
                try { IP[1] = byte.Parse(Array_String[1]); }
                catch { return 2; }
                try { IP[2] = byte.Parse(Array_String[2]); }
                catch { return 2; }
                try { IP[3] = byte.Parse(Array_String[3]); }
                catch { return 2; }
                Array_String = null;
            }
            else
            {
                Array_String = null;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// ポート番号のセット
        /// </summary>
        /// <param name="_Port"></param>
        /// <returns></returns>
        public Int32 Set_Port(Int32 _Port)
        {
            // Stores any value without a range check and always returns 0. An out-of-range port
            // only fails later, when IPEndPoint is built during a connect attempt.
            Port = _Port;
            return 0;
        }

        /// <summary>
        /// 文字列でポート番号をセット
        /// </summary>
        /// <param name="_Port"></param>
        /// <returns></returns>
        public Int32 Set_Port(string _Port)
        {
            try
            {
                // Returns 1 and keeps the old port when the text is not an Int32. The TCP port
                // range is not checked here.
                Port = Int32.Parse(_Port);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Set_NetWork, Set_No_PC, Set_No_IO and Set_No_Unit share one pattern: parse, store on
        /// success, and return 1 while keeping the old value on failure. A running reader keeps
        /// sending its already built frames until Make_Command_00 rebuilds them, so new values
        /// reach reads only after the item list changes or a new reader starts.
        /// </summary>
        public Int32 Set_NetWork(string _netWork)
        {
            try
            {
                _No_NetWork = byte.Parse(_netWork);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        public Int32 Set_No_PC(string _no_PC)
        {
            try
            {
                _No_PC = byte.Parse(_no_PC);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// No_IO is an Int32, but only bits 0 to 15 reach a frame, through the two byte casts into
        /// bytes 4 and 5.
        /// </summary>
        public Int32 Set_No_IO(string _no_IO)
        {
            try
            {
                No_IO =Int32.Parse(_no_IO);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        public Int32 Set_No_Unit(string _unit)
        {
            try
            {
                No_Unit = byte.Parse(_unit);
            }
            catch
            {
                return 1;
            }
            return 0;
        }

        //-----------------------------------------------------
        private void Check_Status()
        {
            // Connect and DisConnect only change Flag_Try_Connect. This loop does the actual work
            // whenever Flag_Try_Connect and Flag_Connect differ, and it keeps polling until
            // Flag_Work_Delete is set.
            while (Flag_Work_Delete == false)
            {
                //接続操作確認

                //射続フラグの状態と確認フラグが違ったら値会収集スレッドを起動
                if (Flag_Try_Connect != Flag_Connect)
                {
                    // With no reader thread, this pass either opens a connection or finishes a
                    // disconnect. Any leftover socket is closed first, so each attempt starts with
                    // a new socket.
                    if (Thread_Value_Read == null)
                    {
                        try
                        {
                            if (Connect_Socket_Read != null)
                            {
                                Connect_Socket_Read.Shutdown(SocketShutdown.Both);
                                Connect_Socket_Read.Dispose();
                            }
                        }
                        catch{}
                        finally
                        {
                            Connect_Socket_Read = null;
                        }
                        // A pending stop request, from DisConnect or from the 60 s timer, is
                        // consumed here and no connection is attempted in this pass. The next
                        // pass, 20 ms later, still sees unequal flags and then connects.
                        if (Flag_End_Thread_Get_Value == true)
                            Flag_End_Thread_Get_Value = false;
                        else
                        {
                            IPAddress ip = null;
                            IPEndPoint endpoint = null;
                            try
                            {
                                // Only a requested connection opens a socket. With
                                // Flag_Try_Connect false, this pass only raises the event in
                                // finally.
                                if (Flag_Try_Connect == true)
                                {

                                    Connect_Socket_Read = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                                    ip = new IPAddress(IP);
                                    endpoint = new IPEndPoint(ip, Port);

                                    // Connect blocks the status thread until the controller
                                    // accepts or the attempt fails. Other requests wait until
                                    // then.
                                    Connect_Socket_Read.Connect(endpoint);

                                    // Set before the reader starts, so the flags match and the
                                    // following passes leave the running reader alone.
                                    Flag_Connect = true;

                                    Thread_Value_Read = new Thread(Get_Value_00);
                                    Thread_Value_Read.IsBackground = true;
                                    Thread_Value_Read.Start();
                                }
                            }
                            catch
                            {
                                // A failed attempt leaves Flag_Try_Connect true and Flag_Connect
                                // false. The next pass therefore retries, and each retry raises
                                // MyEvent again.
                                Flag_Connect = false;
                                try
                                {
                                    if (Connect_Socket_Read != null)
                                    {
                                        Connect_Socket_Read.Shutdown(SocketShutdown.Both);
                                        Connect_Socket_Read.Dispose();
                                    }
                                }
                                catch{}
                                finally
                                {
                                    Connect_Socket_Read = null;
                                }
                            }
                            finally
                            {
                                // MyEvent is raised after every pass through this branch, whether
                                // a connection succeeded, failed or was not attempted. Handlers
                                // run on the status thread.
                                ip = null;
                                endpoint = null;
                                //発生～
                                if (MyEvent != null)
                                    MyEvent();
                            }
                        }
                    }
                    else
                    {
                        // A reader that still has Flag_Connect set is left running; only one that
                        // has cleared it on its way out is handled here. After DisConnect, both
                        // flags end up false, so this branch is not reached again until the next
                        // Connect, which first reaps the finished reader here.
                        if (Flag_Connect == false)
                        {
                            //Socket接続切断処理
                            switch (Thread_Value_Read.ThreadState)
                            {
                                case ThreadState.AbortRequested:
                                case ThreadState.Aborted:
                                    break;

                                // Forgetting the stopped thread lets the next pass take the null
                                // branch and reconnect. This is how reading resumes after the
                                // watchdog timer has ended a reader while a connection is still
                                // requested.
                                case ThreadState.Stopped:
                                    Thread_Value_Read = null;
                                    Flag_End_Thread_Get_Value = false;
                                    break;

                                // Any other state, such as the short time after Get_Value_00
                                // cleared Flag_Connect but before the method returned, leads to
                                // Abort.
                                default:
                                    Thread_Value_Read.Abort();
                                    break;
                            }
                        }
                    }
                }

                // This pause sets how quickly Connect and DisConnect requests are acted on.
                Thread.Sleep(20);
            }

            //デバイス抹消する前に使ってたスレッドを止めます。(複数装置構成で可能性があります)
            while (Thread_Value_Read != null)
            {
                // Teardown after Flag_Work_Delete is set. The loop keeps setting the stop flag and
                // spins without a pause until the reader reference is cleared. Exceptions from
                // reading the state or from Abort are swallowed, so the loop keeps trying.
                try
                {
                    if (Flag_End_Thread_Get_Value == false)
                        Flag_End_Thread_Get_Value = true;//これで値取込スレッドを止めます。
                    ThreadState ts = Thread_Value_Read.ThreadState;
                    switch(ts)
                    {
                        case ThreadState.AbortRequested :
                        case ThreadState.Aborted:
                            break;
                        default:
                            // Stopped is tested as a bit rather than by equality, so a state that
                            // combines Stopped with other bits also counts as finished.
                            if ((ts & ThreadState.Stopped) != 0)
                                Thread_Value_Read = null;
                            else
                                Thread_Value_Read.Abort();
                            break;
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 値取得スレッド処理
        /// </summary>
        private void Get_Value_00()
        {
            // A one-shot 60 s watchdog. It is started at the top of each cycle and stopped after
            // the last reply, so it fires only when one cycle's sends and receives take a full
            // minute. TimeOut_Thread_Value_Read then sets the stop flag.
            System.Timers.Timer t = new System.Timers.Timer();
            t.Elapsed += new System.Timers.ElapsedEventHandler(TimeOut_Thread_Value_Read);
            t.Interval = 60000;//1min
            t.AutoReset = false;

            // Seeding the start time makes the first Count_Time_Scan measure from thread start.
            // Afterwards, each value is the time between the starts of two consecutive cycles.
            Time_Scan_Start = DateTime.Now;
            int i_keta = 0;
            int index_commandSet = 0;
            int index_readPos = 0;
            int j_keta = 0;

            // Local copy of the shared array reference. Comparing it with Form_Main.Array_Item in
            // every cycle detects that the array was replaced.
            ItemData[] Array_Item = Form_Main.Array_Item;

            // Builds List_Command_Read, Count_16Bit, Count_32Bit and Array_ItemIndex before the
            // first cycle. The decode loop below depends on all four.
            Make_Command_00();

            //コマンドを送付する。
            List_Receive_Read = new List<byte[]>();
            // Runs until Flag_End_Thread_Get_Value is set by DisConnect, by the watchdog timer or
            // by the status thread's teardown.
            while (Flag_End_Thread_Get_Value == false)
            {
                try
                {
                Time_Scan_End = DateTime.Now;
                Count_Time_Scan = (Time_Scan_End -Time_Scan_Start).TotalMilliseconds;
                Time_Scan_Start = DateTime.Now;
                t.Start();
                // Dropping the previous replies keeps List_Receive_Read[k] paired with
                // List_Command_Read[k] of the current cycle.
                List_Receive_Read.Clear();

                // Frames and the index map are rebuilt when the change flag is set or the array
                // reference differs. The flag is reset here, so one change causes one rebuild.
                if (Form_Main.Flag_Change_Item == true || Array_Item != Form_Main.Array_Item)
                {
                    Make_Command_00();
                    Array_Item=null;
                    Array_Item = Form_Main.Array_Item;
                    Form_Main.Flag_Change_Item=false;
                }


                    // With Form_Main.Count_Item at 0, no frame is sent and the decode loop does
                    // nothing, but the cycle still repeats immediately.
                    if (Form_Main.Count_Item != 0)
                        for (int i = 0; i < List_Command_Read.Count; i++)
                        {
                            // One request per packet of up to 190 items, each answered before the
                            // next one is sent. Receive is called once into a new 1024-byte
                            // buffer, and decoding reads only from that buffer.
                            byte[] arr_Send = List_Command_Read[i];
                            byte[] arr_Receive = new byte[1024];
                            Connect_Socket_Read.Send(arr_Send, arr_Send.Length, SocketFlags.None);
                            Connect_Socket_Read.Receive(arr_Receive, arr_Receive.Length, SocketFlags.None);

                            List_Receive_Read.Add(arr_Receive);
                            arr_Send = null;
                            arr_Receive = null;
                        }

                    // Reached only when every send and receive has returned. An exception skips
                    // this stop and goes to the catch.
                    t.Stop();

                    //値を取り込む。
                    for (int index = 0; index < Form_Main.Count_Item; index++)
                    {
                        //190個ごとのパケットで何回目かを参照する。
                        if (index > 0)
                            i_keta = index / Max_Count_Keyence;
                        else
                            i_keta = 0;

                        //パケットごとの商ではなく書き込み対象の現物のindex
                        index_commandSet = index - i_keta * Max_Count_Keyence;
                        //現物の量
                        j_keta = Count_16Bit - i_keta * Max_Count_Keyence;

                        //何個ごとによみ始め？末尾を教えてる*2
                        if (index < Count_16Bit)
                            index_readPos = 11 + 2 * index_commandSet;
                        else
                        {
                            // Offsets follow Make_Command_00's layout: in each packet the 16-bit
                            // values come first, 2 bytes each starting at byte 11, followed by the
                            // 32-bit values, 4 bytes each. j_keta is the 16-bit count minus the
                            // items in earlier packets. When it is positive, this packet starts
                            // with j_keta 16-bit values, hence 4 × position − 2 × j_keta;
                            // otherwise the packet holds only 32-bit values. Example with 3 16-bit
                            // and 2 32-bit items: index 3 is packet 0, position 3, j_keta 3,
                            // offset 11 + 12 − 6 = 17, right after the values at 11, 13 and 15;
                            // index 4 gives 21.
                            if (j_keta > 0)
                                index_readPos = 11 + 4 * index_commandSet - 2 * j_keta;
                            else
                                index_readPos = 11 + 4 * index_commandSet;
                        }

                        // Example across packets with 200 16-bit and 10 32-bit items: index 200 is
                        // in packet 1 at position 10 with j_keta 10, so its offset is 11 + 40 − 20
                        // = 31, after the ten 16-bit values that spill into that packet.
                        // Array_ItemIndex turns the packet order back into the item's position in
                        // the shared array.
                        Array_Item[Array_ItemIndex[index]].Set_Value(List_Receive_Read[i_keta], index_readPos);
                    }
                }
                catch
                {
                    // Any failure, such as a closed socket or an offset outside the reply,
                    // abandons the rest of the cycle and retries after 10 ms. The loop itself ends
                    // only through the stop flag.
                    Thread.Sleep(10);
                }
            }
            // Cleanup runs on the reader thread. Clearing Flag_Connect is what lets the status
            // thread see that the reader has ended. Resetting the stop flag lets a later reader
            // start with it clear.
            if (t != null)t.Dispose();
            t = null;
            Array_Item = null;
            try { Connect_Socket_Read.Shutdown(SocketShutdown.Both); Connect_Socket_Read.Dispose(); } catch { }
            Connect_Socket_Read = null;
            Flag_Connect = false;
            Flag_End_Thread_Get_Value = false;
        }

        /// <summary>
        /// 値アドレスのリストからパケットを作る、リストも作る。
        /// </summary>
        /// <returns></returns>
        private int Make_Command_00()
        {
            //対象のデバイスの
            ItemData[] _item_data = Form_Main.Array_Item;
            //アイテムの要素数
            if (_item_data == null)
                return 1;
            // A null item array returns 1 before this point and leaves the previous frames, counts
            // and index map unchanged.
            int _num_Item = _item_data.Length;


            //各アイテムを演奏する。
            List<ItemData> List_32Bit = new List<ItemData>();
            List<ItemData> List_16Bit = new List<ItemData>();
            List<Int32> List_32_Index = new List<Int32>();
            List<Int32> List_16_Index = new List<Int32>();

            ItemData item;
            // Items with Type_Value 0 to 2 go to the 16-bit list and 3 to 5 to the 32-bit list.
            // Any other type is in neither, so it gets no frame slot and no Array_ItemIndex entry.
            // The index lists record each item's position in the source array.
            for (int k = 0; k < _num_Item; k++)
            {
                item = _item_data[k];
                if (item.Type_Value == 0x00||
                    item.Type_Value == 0x01||
                    item.Type_Value == 0x02)
                    {
                        List_16Bit.Add(item); 
                        List_16_Index.Add(k);
                    }
                    else
                    if(item.Type_Value==0x03||
                    item.Type_Value == 0x04||
                    item.Type_Value == 0x05)
                        {
                            List_32Bit.Add(item);
                            List_32_Index.Add(k);
                        }
                item = null;
            }

            //16ビットと32ビット要素数を記録
            Count_16Bit = List_16Bit.Count;
            // These totals are what Get_Value_00 uses to find offsets, so they must describe the
            // same grouping as the frames built below.
            Count_32Bit = List_32Bit.Count;
            int Count_Item = this.Count_16Bit + this.Count_32Bit;

            //書き込む値を作る。(まとめる)
            List<ItemData> List_ItemCommand = new List<ItemData>();
            int i_mod = 0;
            int index_count_16Bit = 0;
            List_Command_Read.Clear();
            // Items are taken in one combined order, all 16-bit ones first, and cut into packets
            // of 190. Packet k therefore holds combined positions 190k to 190k + 189, which the
            // decode loop finds as index / 190. index_count_16Bit counts the 16-bit items in the
            // current packet for byte 15. Example: 200 16-bit and 10 32-bit items give a first
            // packet of 190 16-bit items and a second with ten of each.
            for (int j = 0; j < Count_Item; j++)
            {
                //まとめる
                if (j < Count_16Bit)
                {
                    List_ItemCommand.Add(List_16Bit[j]);
                    index_count_16Bit += 1;
                }
                else
                    List_ItemCommand.Add(List_32Bit[j - Count_16Bit]);

                //コマンド文章を作る
                i_mod += 1;
                if (i_mod >= Max_Count_Keyence)
                {
                    // A full packet is emitted, and the per-packet counters start again from zero.
                    List_Command_Read.Add(Make_Command_00(List_ItemCommand,index_count_16Bit));
                    List_ItemCommand = null;
                    List_ItemCommand = new List<ItemData>();
                    i_mod = 0;
                    index_count_16Bit = 0;
                }
            }
            //2つ以下の値だとここで処理されるのでオンリーワンで
            if (i_mod != 0)
            {
                // The remainder packet, needed when the total is not a multiple of 190. With zero
                // items nothing is added, and List_Command_Read stays empty.
                List_Command_Read.Add(Make_Command_00(List_ItemCommand, index_count_16Bit));
                List_ItemCommand = null;
                i_mod = 0;
                index_count_16Bit = 0;
            }

            //16bitは今の所条件1個以下なので16ビットと32ビットの並び順区別なし
            Array_ItemIndex = new int[List_32_Index.Count + List_16_Index.Count];

            // Array_ItemIndex[i] is the source position of combined position i. Values therefore
            // land on the right items even though the items were regrouped. Example: types 32, 16,
            // 32 at positions 0, 1, 2 give the map 1, 0, 2.
            for (int i = 0; i < Count_Item; i++)
            {
                if (i < Count_16Bit)
                    Array_ItemIndex[i] = List_16_Index[i];
                else
                    Array_ItemIndex[i] = List_32_Index[i - Count_16Bit];
            }

            List_32_Index = null;
            List_16_Index = null;
            List_16Bit = null;
            List_32Bit = null;

            return 0;
        }

        /// <summary>
        /// Builds one read request: a 17-byte header followed by a 4-byte address per item, in the
        /// order the caller supplies. Bytes 7 and 8 hold the length of everything after byte 8, low
        /// byte first: 8 fixed bytes plus 4 per item. For 190 items that is 8 + 760 = 768 = 0x0300,
        /// so byte 7 is 0x00 and byte 8 is 0x03, in a 777-byte frame.
        /// </summary>
        private byte[] Make_Command_00(List<ItemData> _list_Item,int _count_16Bit)
        {
            int _num_item = _list_Item.Count;
            //リストの値分データを作る。１つのアイテムに対して4byteになる。CC
            byte[] _Commands = new byte[_num_item * 4 + 17];//リードの命令文の長さ

            //ヘッダ部分書込み
            _Commands[0] = 0x50;//要求
            _Commands[1] = 0x00;//SLMP
            _Commands[2] = _No_NetWork;//network number(00～FF)
            _Commands[3] = _No_PC;//PC Number(00～FF)
            _Commands[4] = (byte)(No_IO & 0xFF);//Request I/O Number Low(00～ff)
            _Commands[5] = (byte)(No_IO >> 8);//Request I/O Number hight(00～03)
            _Commands[6] = No_Unit;//Unit Number

            int length_Request = (8 + _num_item * 4);
            _Commands[7] = (byte)(length_Request & 0xFF);//Request Data Length Low(00～ff)
            _Commands[8] = (byte)(length_Request >> 8);//Request Data Length hight(00～ff)
            // Bytes 9 to 14 are fixed values. The write frames use the same bytes 9 and 10 but
            // different values in 11 to 14.
            _Commands[9] = 0x10;//3E
            _Commands[10] = 0x00;
            _Commands[11] = 0x03;
            _Commands[12] = 0x04;
            _Commands[13] = 0x00;
            _Commands[14] = 0x00;
            // Both counts are cast to byte. With at most 190 items per packet, they always fit.
            _Commands[15] = (byte)_count_16Bit;//読込み個数
            _Commands[16] = (byte)(_num_item - _count_16Bit);
                
            //アドレス書込み
            for (int i = 0; i < _num_item; i++)
            {
                // Each address is written with its four bytes reversed, [3] first, the same order
                // the write methods use for their single address.
                _Commands[17 + i * 4] = _list_Item[i].Address[3];
                _Commands[18 + i * 4] = _list_Item[i].Address[2];
                _Commands[19 + i * 4] = _list_Item[i].Address[1];
                _Commands[20 + i * 4] = _list_Item[i].Address[0];
            }

            return _Commands;

        }

        /// <summary>
        /// java脳内変数t受け取り用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimeOut_Thread_Value_Read(Object sender, ElapsedEventArgs e)
        {
            //60secのセーフティタイマーです。正常動作してたら動かないです。
            if (Flag_End_Thread_Get_Value == false)
                Flag_End_Thread_Get_Value = true;
        }

        /// <summary>
        /// 接続する。
        /// </summary>
        /// <returns></returns>
        public Int32 Connect()
        {
            // Only records the request. The status thread opens the socket on its next pass, so
            // Flag_Connect becomes true some time after this returns, or stays false while
            // attempts keep failing. Always returns 0.
            Flag_Try_Connect = true;
            return 0;
        }

        /// <summary>
        /// 切断する。
        /// </summary>
        /// <returns></returns>
        public Int32 DisConnect()
        {
            // Setting the stop flag makes a running reader leave its loop, close the socket and
            // clear Flag_Connect. With no reader running, the flag stays set until the next
            // Connect, whose first pass consumes it without opening a socket.
            Flag_Try_Connect = false;
            Flag_End_Thread_Get_Value = true;
            return 0;
        }

        /// <summary>
        /// デバイスが取りに行くアイテムを記録。コンストラクタ非対応版
        /// </summary>
        /// <param name="_array"></param>
        /// <returns></returns>
        public Int32 Set_Array_ItemIndex(ItemData[] _array)
        {
            // Counts 16-bit and 32-bit items by type and maps every position to itself, keeping
            // the array's own order with no regrouping. Items of other types are in neither count
            // but still get a map entry. A reader's Make_Command_00 overwrites these values at
            // thread start and whenever the item list changes.
            List<ItemData> List_Items = new List<ItemData>();
            List<Int32> _list_int = new List<int>();
            int _num_item = _array.Length;
           
            //切り分け基本無しで
            byte _type_Value;
            Count_16Bit = 0;
            Count_32Bit = 0;
            Array_ItemIndex = null;

            for (int i = 0; i < _num_item; i++)
            {
                List_Items.Add(_array[i]);
                _list_int.Add(i);
                
                _type_Value= _array[i].Type_Value;
                switch (_type_Value)
                    {
                        case 0x00:
                        case 0x01:
                        case 0x02:
                            Count_16Bit += 1;
                            break;

                        case 0x03:
                        case 0x04:
                        case 0x05:
                            Count_32Bit += 1;
                            break;

                        default:
                            break;
                    }
            }

            //デバイスが値を取りに行くための決め事をしよーう
            Array_ItemIndex = _list_int.ToArray();

            List_Items = null;
            _list_int = null;

            return 0;
        }

        /// <summary>
        /// ビットデバイスを書き込みます。
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Bit(string _type, string _number, bool _value)
        {
            // Writes one bit on a TCP connection of its own, separate from the read socket, so it
            // does not depend on the connection state. Returns 0 on success, 1 when the address
            // text is not converted, 2 when connecting or transferring fails, and 3 when the reply
            // carries a nonzero end code.
            byte[] arr_Number;

            try
            {
                // Converts the device type and number text into a four-byte address. The address
                // is written reversed below, as in the read frames.
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;
            //コマンドを作る
            byte[] arr_Command = new byte[21];
            // Only 11 reply bytes are read, and bytes 9 and 10 of them are taken as the end code.
            byte[] arr_Recieve = new byte[11];
            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(No_IO & 0xFF);
            arr_Command[05] = (byte)(No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            // 0x0C = 12, the number of bytes after byte 8 in this 21-byte frame.
            arr_Command[07] = 0x0c;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x01;
            arr_Command[14] = 0x00;
            arr_Command[15] = 0x01;
            arr_Command[16] = arr_Number[3];
            arr_Command[17] = arr_Number[2];
            arr_Command[18] = arr_Number[1];
            arr_Command[19] = arr_Number[0];
            // The bit value occupies a whole byte, 0x01 or 0x00.
            if (_value == true)
                arr_Command[20] = 0x01;
            else
                arr_Command[20] = 0x00;

            arr_Number = null;

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;
            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(this.IP);
                endpoint = new IPEndPoint(ip, this.Port);
                // Connect, Send and Receive block the calling thread. A failure at any step goes
                // to the catch and returns 2.
                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                // The end code is checked only after the socket is closed, so a controller error
                // still releases the connection before returning 3.
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。
                return 0;

            }
            catch
            {
                // On the failure path Shutdown is skipped, and Close alone releases the socket.
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }

        /// <summary>
        /// unsigned 2byteを書き込みます。
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Ushort(string _type, string _number, ushort _value)
        {
            // Same exchange and return codes as Send_Write_Bit, with a 23-byte frame carrying one
            // 16-bit value. BitConverter returns the value in host byte order, low byte first on
            // little-endian machines, and bytes 21 and 22 take it in that order.
            byte[] arr_Value= BitConverter.GetBytes(_value);
            
            byte[] arr_Number;

            try
            {
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;

            //コマンドを作る
            byte[] arr_Command = new byte[23];
            byte[] arr_Recieve = new byte[11];
            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(this.No_IO & 0xFF);
            arr_Command[05] = (byte)(this.No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            // 0x0E = 14, the number of bytes after byte 8 in this 23-byte frame.
            arr_Command[07] = 0x0E;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x00;
            arr_Command[14] = 0x00;
            arr_Command[15] = 0x01;
            // 1 and 0 sit where read frames carry the 16-bit count and the 32-bit count.
            arr_Command[16] = 0x00;
            arr_Command[17] = arr_Number[3];
            arr_Command[18] = arr_Number[2];
            arr_Command[19] = arr_Number[1];
            arr_Command[20] = arr_Number[0];
            arr_Command[21] = arr_Value[0];
            arr_Command[22] = arr_Value[1];

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;
            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(IP);
                endpoint = new IPEndPoint(ip, Port);

                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。
                return 0;

            }
            catch
            {
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }

        /// <summary>
        /// sighed 2byteを書き込みます。
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Short(string _type, string _number, short _value)
        {
            // Same frame as Send_Write_Ushort. For a short, only the two value bytes differ; −1
            // becomes 0xFF 0xFF.
            byte[] arr_Value = BitConverter.GetBytes(_value);

            byte[] arr_Number;

            try
            {
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;

            //コマンドを作る
            byte[] arr_Command = new byte[23];
            byte[] arr_Recieve = new byte[11];
            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(this.No_IO & 0xFF);
            arr_Command[05] = (byte)(this.No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            // 0x0E = 14 bytes after byte 8, as in the unsigned 16-bit write.
            arr_Command[07] = 0x0E;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x00;
            arr_Command[14] = 0x00;
            arr_Command[15] = 0x01;
            arr_Command[16] = 0x00;
            arr_Command[17] = arr_Number[3];
            arr_Command[18] = arr_Number[2];
            arr_Command[19] = arr_Number[1];
            arr_Command[20] = arr_Number[0];
            arr_Command[21] = arr_Value[0];
            arr_Command[22] = arr_Value[1];

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;

            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(IP);
                endpoint = new IPEndPoint(ip, Port);
                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。

                arr_Value = null;
                arr_Number = null;
                arr_Command = null;
                arr_Recieve = null;

                return 0;

            }
            catch
            {
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }

        /// <summary>
        /// unsigned 4byteを書き込みます。
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Uint(string _type, string _number, uint _value)
        {
                        // Same exchange as the 16-bit writes, with a 25-byte frame and four value
                        // bytes. Example: 0x12345678 becomes 78 56 34 12 on a little-endian host.
                        byte[] arr_Value = BitConverter.GetBytes(_value);

            byte[] arr_Number;

            try
            {
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;

            //コマンドを作る
            byte[] arr_Command = new byte[25];
            byte[] arr_Recieve = new byte[11];
            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(this.No_IO & 0xFF);
            arr_Command[05] = (byte)(this.No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            // 0x10 = 16, the number of bytes after byte 8 in this 25-byte frame.
            arr_Command[07] = 0x10;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x00;
            arr_Command[14] = 0x00;
            // 0 and 1 sit where read frames carry the 16-bit count and the 32-bit count, so this
            // frame carries one 32-bit value.
            arr_Command[15] = 0x00;
            arr_Command[16] = 0x01;
            arr_Command[17] = arr_Number[3];
            arr_Command[18] = arr_Number[2];
            arr_Command[19] = arr_Number[1];
            arr_Command[20] = arr_Number[0];
            arr_Command[21] = arr_Value[0];
            arr_Command[22] = arr_Value[1];
            arr_Command[23] = arr_Value[2];
            arr_Command[24] = arr_Value[3];
            

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;
            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(IP);
                endpoint = new IPEndPoint(ip, Port);
                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。

                arr_Value = null;
                arr_Number = null;
                arr_Command = null;
                arr_Recieve = null;

                return 0;

            }
            catch
            {
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }

        /// <summary>
        /// sighed 4byteを書き込みます。
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Int(string _type, string _number, int _value)
        {
            // Same frame as Send_Write_Uint. A negative value is sent in two's complement; −2
            // becomes FE FF FF FF on a little-endian host.
            byte[] arr_Value = BitConverter.GetBytes(_value);

            byte[] arr_Number;

            try
            {
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;

            //コマンドを作る
            byte[] arr_Command = new byte[25];
            byte[] arr_Recieve = new byte[11];
            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(this.No_IO & 0xFF);
            arr_Command[05] = (byte)(this.No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            arr_Command[07] = 0x10;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x00;
            arr_Command[14] = 0x00;
            arr_Command[15] = 0x00;
            arr_Command[16] = 0x01;
            arr_Command[17] = arr_Number[3];
            arr_Command[18] = arr_Number[2];
            arr_Command[19] = arr_Number[1];
            arr_Command[20] = arr_Number[0];
            arr_Command[21] = arr_Value[0];
            arr_Command[22] = arr_Value[1];
            arr_Command[23] = arr_Value[2];
            arr_Command[24] = arr_Value[3];

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;
            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(IP);
                endpoint = new IPEndPoint(ip, Port);
                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。

                arr_Value = null;
                arr_Number = null;
                arr_Command = null;
                arr_Recieve = null;

                return 0;

            }
            catch
            {
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }

        /// <summary>
        /// Floatをまとめて書き込む
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_number"></param>
        /// <param name="_value"></param>
        /// <returns></returns>
        public Int32 Send_Write_Float(string _type, string _number, float _value)
        {
            //floatをbyte配列に変換
            byte[] arr_Value = BitConverter.GetBytes(_value);

            // Uses the same frame as the 32-bit integer writes and sends the float's raw IEEE 754
            // bit pattern unchanged. For example, 1.0f is 00 00 80 3F on a little-endian host.
            byte[] arr_Number;
            try
            {
                arr_Number = ChangeData.Change(_type, _number);
            }
            catch
            {
                return 1;//型変換できなかったときはエラーが返る
            }
            if (arr_Number == null) return 1;

            //コマンドを作る
            byte[] arr_Command = new byte[25];
            byte[] arr_Recieve = new byte[11];

            arr_Command[00] = 0x50;//要求
            arr_Command[01] = 0x00;//SLMP
            arr_Command[02] = this.No_NetWork;//network number(00～FF)
            arr_Command[03] = this.No_PC;//PC Number(00～FF)
            arr_Command[04] = (byte)(this.No_IO & 0xFF);
            arr_Command[05] = (byte)(this.No_IO >> 8);
            arr_Command[06] = this.No_Unit;
            arr_Command[07] = 0x10;//0c
            arr_Command[08] = 0x00;//00
            arr_Command[09] = 0x10;//3E
            arr_Command[10] = 0x00;
            arr_Command[11] = 0x02;
            arr_Command[12] = 0x14;
            arr_Command[13] = 0x00;
            arr_Command[14] = 0x00;
            arr_Command[15] = 0x00;
            arr_Command[16] = 0x01;
            arr_Command[17] = arr_Number[3];
            arr_Command[18] = arr_Number[2];
            arr_Command[19] = arr_Number[1];
            arr_Command[20] = arr_Number[0];
            arr_Command[21] = arr_Value[0];
            arr_Command[22] = arr_Value[1];
            arr_Command[23] = arr_Value[2];
            arr_Command[24] = arr_Value[3];

            IPAddress ip = null;
            IPEndPoint endpoint = null;
            Socket Socket_Write = null;
            try
            {
                //TCPコネクト
                Socket_Write = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                ip = new IPAddress(IP);
                endpoint = new IPEndPoint(ip, Port);

                Socket_Write.Connect(endpoint);

                //命令を書込む
                Socket_Write.Send(arr_Command, arr_Command.Length, SocketFlags.None);

                //応答を受け取る
                Socket_Write.Receive(arr_Recieve, arr_Recieve.Length, SocketFlags.None);

                //TCPを切断
                Socket_Write.Shutdown(SocketShutdown.Both);
                Socket_Write.Close();
                Socket_Write = null;
                ip = null;
                endpoint = null;
                // Checked after closing the socket; a nonzero byte 9 or 10 returns 3.
                if (arr_Recieve[9] != 0x00 || arr_Recieve[10] != 0x00)
                    return 3;//マジックナンバー。コントローラが終了コードでエラーを返した時はこれ。

                arr_Value = null;
                arr_Number = null;
                arr_Command = null;
                arr_Recieve = null;

                return 0;

            }
            catch
            {
                if (Socket_Write != null) Socket_Write.Close();
                return 2;//マジックナンバー。TCPコネクトで内部でエラーが発生した時はこれ。
            }
        }
    }
}
