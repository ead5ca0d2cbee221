/*
 * Holds the lane-code tables that readCode fills from a binary file, and that FileRead and
 * FileWrite use for the port rotation.
 */
using System.Windows.Forms;

namespace CbfEditor
{
    class Codes
    {
        public PortCodeClass[] PortCode = null;
        public OperatorCodeClass[] OperatorCode = null;
        public string[] ContainerPrefixCode = null;
        public DeliveryCodeClass[] DeliveryCode = null;
        public string[] PortRotationCode = null;
        public string[,] SizeTypeCode = null;
        public int[,,] AverageWeightCode = null;
        public int[,,] WeightClassCode = null;
    }
}
