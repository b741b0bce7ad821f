/*
 * Drives an alarm made of a lamp signal, written as one byte to a serial port, and a looping wave
 * sound, and switches both off again after a timer interval. Callers pick lamp bits with Color,
 * then call On, which sends the accumulated byte, starts the sound and starts the timer. When the
 * timer elapses, or Off is called, the sound stops, a zero byte is sent and the pending bits are
 * cleared. The port object is created lazily from a port name and is written only while it is
 * open; CreateBeep rebuilds the sound player from the configured file.
 */
using System;
using System.IO.Ports;
using System.Media;
using System.IO;
using System.Windows.Forms;
using System.Timers;

namespace Online_RenveLin.SubClass
{
    /// <summary>
    /// アラーム COMポート関連処理、ビープ音再生処理クラス
    /// </summary>
    public class Alarm
    {
        // フィールド
        private SerialPort _serialPort;

        /// <summary>
        /// COMポート制御クラス
        /// </summary>
        public SerialPort SerialPort
        {
            get { return this._serialPort; }
        }

        /// <summary>
        /// Runs the off countdown. Its Elapsed event raises _timer_Elapsed on a thread-pool thread,
        /// not the UI thread. The interval starts at 5000 ms and is changed through Interval.
        /// </summary>
        private System.Timers.Timer _timer;
        private SoundPlayer _beep;

        /// <summary>
        /// ビープ音再生制御クラス
        /// </summary>
        public SoundPlayer Beep
        {
            get { return this._beep; }
        }

        /// <summary>
        /// タイマーの間隔を設定するプロパティ
        /// </summary>
        public double Interval
        {
            // The value is in milliseconds and sets how long the alarm stays on before it turns
            // itself off. The property can only be written.
            set { this._timer.Interval = value; }
        }

        // COMポートオープン
        public void CreateSerialPort(string port)
        {
            // The sentinel port name leaves _serialPort null, and then Color ignores every
            // request.
            if (port == "接続なし")
            {
                return;
            }
            // An existing port object is kept even if a different name is passed, so call
            // DisposeSerialPort first to switch ports.
            if (this._serialPort == null)
            {
                this._serialPort = new SerialPort(port, 19200, Parity.None, 8, StopBits.One);
            }
        }

        // COMポートクローズ
        public void DisposeSerialPort()
        {
            try
            {
                if (this._serialPort != null)
                {
                    this._serialPort.Dispose();
                }
            }
            catch { }
            finally
            {
                // Nulling the field in finally, even when Dispose throws, lets the next
                // CreateSerialPort build a new port.
                this._serialPort = null;
            }
        }

        // ビープ音再生クラスの生成
        public void CreateBeep()
        {
            // The default sentinel plays beep.wav from the executable's folder; any other value is
            // used as a file path.
            if (ConfigClass.WaveFiles == "既定")
            {
                this._beep = new SoundPlayer(Path.Combine(Application.StartupPath, "beep.wav"));
            }
            else
            {
                this._beep = new SoundPlayer(ConfigClass.WaveFiles);
            }
        }

        // ビープ音再生クラスの破棄
        public void DisposeBeep()
        {
            this._beep.Dispose();
        }

        private EnumColor _color;

        /// <summary>
        /// 点灯色フラグ
        /// </summary>
        [Flags]
        public enum EnumColor : int
        {
            /// <summary>
            /// R
            /// </summary>
            R = 0x1,
            /// <summary>
            /// Y
            /// </summary>
            Y = 0x2,
            /// <summary>
            /// G
            /// </summary>
            G = 0x4,
            /// <summary>
            /// B
            /// </summary>
            B = 0x8,
        }

        /// <summary>
        /// Color sets this flag and On consumes it, so On does nothing unless Color has been called
        /// with a port present since the last On or off.
        /// </summary>
        private bool _send;

        // Timerイベントハンドラ
        // シリアルポートにすべてOFFする情報を送信し、ビープ音を止める
        /// <summary>
        /// ビープ音、赤色灯、黄色灯 を止めて初期状態にする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            this._beep.Stop();
            // Stopping the timer keeps this handler from firing again, because a
            // System.Timers.Timer repeats by default.
            this._timer.Stop();
            if (this._serialPort != null)
            {
                if (this._serialPort.IsOpen)
                {
                    // A zero byte carries no colour bits, so it turns every lamp off.
                    this._serialPort.Write(new byte[] { (byte)0 }, 0, 1);
                }
            }

            this._color = 0;
            this._send = false;
        }

        // シリアルポートにＯＦＦする情報を送信し、ビープ音を止める
        /// <summary>
        /// シリアルポートにＯＦＦする情報を送信し、ビープ音を止める
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Off(object sender, ElapsedEventArgs e)
        {
            // It has the same signature as the Elapsed handler, so it can be called directly or
            // wired to another timer.
            this._timer_Elapsed(sender, e);
        }

        // 音、赤色、黄色を立てる
        /// <summary>
        /// 音、赤色、黄色を立てる
        /// </summary>
        /// <param name="iro"></param>
        public void Color(string iro)
        {
            if (this._serialPort != null)
            {
                // Bits accumulate with OR until the alarm is turned off. Calling with 赤 and then 黄
                // gives 0x1|0x2 = 3, and 緑／青 adds 0x4|0x8 = 0x0C. An unmatched string adds no bit
                // but still marks a send.
                if (iro == "赤")
                {
                    this._color |= EnumColor.R;
                }
                else if (iro == "黄")
                {
                    this._color |= EnumColor.Y;
                }
                else if (iro == "緑／青")
                {
                    this._color |= EnumColor.G;
                    this._color |= EnumColor.B;
                }
                this._send = true;
            }
        }

        // ビープ音を鳴らす、シリアルポートへ送信
        /// <summary>
        /// 音を出力する。シリアルポートから信号を送信
        /// </summary>
        public void On()
        {
            if (this._send)
            {
                // If the alarm is already running, nothing new is sent or played. The timer is
                // stopped here and started again below, which restarts the countdown.
                if (this._timer.Enabled)
                {
                    //FormAlarmが開く時と被ったとき_timerが再起動して誤作動するのでdisableしてる際は再起動しないように
                    this._timer.Stop();
                }
                else
                {
                    try
                    {
                        if (this._serialPort != null)
                        {
                            if (this._serialPort.IsOpen)
                            {
                                // The flag value is cast to one byte; all four bits together give
                                // at most 0x0F.
                                this._serialPort.Write(new byte[] { (byte)this._color }, 0, 1);
                            }
                        }

                        // The lamp byte is sent first, so a sound that cannot be played does not
                        // stop it. Playback is skipped when a custom file is missing; Load reads
                        // the file here, so a missing or unreadable one throws into this catch
                        // rather than on the playing thread.
                        if (ConfigClass.WaveFiles == "既定" || File.Exists(ConfigClass.WaveFiles))
                        {
                            this._beep.Load();
                            this._beep.PlayLooping();
                        }
                    }
                    catch { }
                }
                // Start runs even if the write or the playback threw, so the alarm still switches
                // off after the interval.
                this._timer.Start();
            }
            // The flag is cleared whether or not anything was sent, so the next On needs a fresh
            // Color call.
            this._send = false;
        }


        public Alarm()
        {
            this._serialPort = null;

            this._timer = new System.Timers.Timer();
            this._timer.Elapsed += new ElapsedEventHandler(_timer_Elapsed);
            this._timer.Interval = 5000;

            this._color = 0;
            this._send = false;

            // CreateBeep runs in the constructor, so On and the timer handler find a player in
            // place.
            this.CreateBeep();
        }
    }
}
