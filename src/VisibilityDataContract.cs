/*
 * Holds display settings for serialization: an aspect-ratio flag, a map of overlay visibility
 * modes keyed by int, and three strings. The constructor and the pre-deserialization hook both
 * reset the map and strings to empty, so members missing from the stream are not left null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Clt.Serialization;

namespace CSM.Shared.DataContracts
{
    [DataContract(Namespace = "http://schemas.vendor.example/csc/csm/20160123")]
    [DataContractIdentifier("{5290201C-7E71-4301-A8B4-8DECD97C62B1}")]
    public class VisibilityDataContract
    {
        [DataMember(Order = 0)]
        public bool MaintainAspecRatio;

        [DataMember(Order = 0)]
        public Dictionary<int, int> OverlayVisibilityModes;

        [DataMember(Order = 1)]
        public string SupportCenterPhoneNumber;

        [DataMember(Order = 2)]
        public string LogoImage;

        [DataMember(Order = 3)]
        public string BlankVideoPlaceholderImage;

        public VisibilityDataContract()
        {
            Initialize();
        }

        /// <summary>
        /// Runs before members are read, because deserialization does not run the constructor.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            Initialize();
        }

        private void Initialize()
        {
            OverlayVisibilityModes = new Dictionary<int, int>();
            SupportCenterPhoneNumber = "";
            LogoImage = "";
            BlankVideoPlaceholderImage = "";
        }
    }
}
