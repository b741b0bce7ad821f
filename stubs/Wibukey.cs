// Stand-in for WIBUKEYLib (the WIBU-KEY USB licence key COM library). No key can be present
// here, so CheckBox always fails and leaves a non-zero LastErrorCode.
namespace WIBUKEYLib
{
    /// <summary>USBライセンスキーへのアクセス。キーは存在しないため、確認は常に失敗する。</summary>
    public class Wibukey
    {
        /// <summary>Error code: no key matching the firm and user codes is attached.</summary>
        private const int ErrNoKey = 17;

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
        /// <summary>Looks for the key: nothing is attached in this build, so none is found.</summary>
        public void CheckBox()
        {
            LastErrorCode = ErrNoKey;
        }

        /// <summary>Releases the connection opened by CheckBox.</summary>
        public void UnAccess()
        {
        }
        #endregion
    }
}
