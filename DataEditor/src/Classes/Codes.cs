/*
 * Holds lookup tables for ports, operators, delivery types, container prefixes, port rotation,
 * size/type and weight data. Port, operator and delivery codes also carry foreground and
 * background display colors. Only fields are declared here; nothing in these types fills or
 * searches them.
 */
namespace DataEditor.Classes
{
    public class Codes
    {
        public PortCodeClass[] PortCode;
        public OperatorCodeClass[] OperatorCode;
        public string[] ContainerPrefixCode;
        public DeliveryCodeClass[] DeliveryCode;
        public string[] PortRotationCode;
        public string[,] SizeTypeCode;
        public int[,,] AverageWeightCode;
        public int[,,] WeightClassCode;
    }

    public class PortCodeClass
    {
        public string UNLocCodeHead;
        public string UNLocCodeBody;
        public string CodeHead;
        public string CodeBody;
        public string Name;
        public string Prefix;
        public string Region;
        public System.Drawing.Color ForeColor;
        public System.Drawing.Color BackColor;
    }

    public class OperatorCodeClass
    {
        public string Code;
        public string Name;
        public string Prefix;
        public System.Drawing.Color ForeColor;
        public System.Drawing.Color BackColor;
    }

    public class DeliveryCodeClass
    {
        public string Code;
        public string Name;
        public System.Drawing.Color ForeColor;
        public System.Drawing.Color BackColor;
    }
}
