// Stand-in for WIBUKEYLib (the WIBU-KEY USB licence key COM library). No key can be present
// here, so CheckBox always fails and leaves a non-zero LastErrorCode.
namespace WIBUKEYLib
{
    /// <summary>USBライセンスキーへのアクセス。キーは存在しないため、確認は常に失敗する。</summary>
    public class Wibukey
    {
        #region Error codes
        private const int ErrInvalidParameter = 2;
        private const int ErrNotAccessed = 9;
        private const int ErrNoKey = 17;
        #endregion

        #region Fields
        private bool _accessed;
        #endregion

        #region Properties
        /// <summary>Firm code of the key to look for.</summary>
        public int FirmCode { get; set; }

        /// <summary>User code of the key to look for.</summary>
        public int UserCode { get; set; }

        /// <summary>Encryption algorithm version.</summary>
        public int AlgorithmVersion { get; set; }

        /// <summary>Bit mask of the subsystems searched.</summary>
        public int UsedSubsystems { get; set; }

        /// <summary>Result of the last call; 0 means success.</summary>
        public int LastErrorCode { get; private set; }
        #endregion

        #region Methods
        /// <summary>
        /// Looks for a key matching FirmCode/UserCode in the subsystems in UsedSubsystems.
        /// Invalid settings give a parameter error; otherwise no key is found.
        /// </summary>
        public void CheckBox()
        {
            _accessed = true;
            if (FirmCode <= 0 || UserCode < 0 || AlgorithmVersion <= 0 || UsedSubsystems == 0)
            {
                LastErrorCode = ErrInvalidParameter;
                return;
            }
            // Nothing is attached in this build: every subsystem reports no matching key.
            LastErrorCode = ErrNoKey;
        }

        /// <summary>Releases the connection opened by CheckBox (an error if none is open).</summary>
        public void UnAccess()
        {
            if (!_accessed)
            {
                LastErrorCode = ErrNotAccessed;
            }
            _accessed = false;
        }
        #endregion
    }
}
