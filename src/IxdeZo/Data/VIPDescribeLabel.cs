/*
 * Serializable record of sixteen text labels, one named field per VIP level from 0 through 15;
 * code that picks a label by level number must choose the field by name.
 */
namespace IxdeZo.Data
{
    [System.Serializable]
    public class VIPDescribeLabel
    {
        public string VIP0Label;

        public string VIP1Label;

        public string VIP2Label;

        public string VIP3Label;

        public string VIP4Label;

        public string VIP5Label;

        public string VIP6Label;

        public string VIP7Label;

        public string VIP8Label;

        public string VIP9Label;

        public string VIP10Label;

        public string VIP11Label;

        public string VIP12Label;

        public string VIP13Label;

        public string VIP14Label;

        public string VIP15Label;
    }
}
