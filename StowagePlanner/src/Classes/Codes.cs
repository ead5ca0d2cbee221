/*
 * Reference code tables for the planner, where each array stays null until it is filled. Port,
 * operator and delivery entries carry foreground and background colours.
 */
using System.Drawing;

namespace StowagePlanner.Classes
{
    class Codes
    {
        /// <summary>
        /// Comm's colour helpers search this array by CodeBody and take the first match.
        /// </summary>
        public PortCodeClass[] PortCode = null;
        public OperatorCodeClass[] OperatorCode = null;
        public string[] ContainerPrefixCode = null;
        public DeliveryCodeClass[] DeliveryCode = null;
        public string[] PortRotationCode = null;
        public string[,] SizeTypeCode = null;
        public int[,,] AverageWeightCode = null;
        public int[,,] WeightClassCode = null;
    }

    class PortCodeClass
    {
        public string UNLocCodeHead;
        public string UNLocCodeBody;
        public string CodeHead;
        public string CodeBody;
        public string Name;
        public string Prefix;
        public string Region;

        /// <summary>
        /// Returned by Comm.getForeColor and Comm.getBackColor when the key equals CodeBody.
        /// </summary>
        public Color ForeColor;
        public Color BackColor;

    }

    class OperatorCodeClass
    {
        public string Code;
        public string Name;
        public string Prefix;

        public Color ForeColor;
        public Color BackColor;
    }

    
    class DeliveryCodeClass
    {
        public string Code;
        public string Name;

        public Color ForeColor;
        public Color BackColor;
    }

}
