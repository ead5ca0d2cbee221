/*
 * Holds one TB_IMDG row as plain strings, with one public field per column.
 * IMDGFunction.SetIMDGClass fills the fields from columns 0 to 47 in the order they are declared
 * here. Each value is trimmed, and a database null becomes an empty string.
 */
using System;

namespace ImdgEditor.Class
{
    /// <summary>
    /// Plain data holder with no logic, so any field can be read or overwritten directly.
    /// </summary>
    public class IMDGClass
    {
        //imdg's Class info
        public String sUNID;
        public String sUNNO;
        public String ProperShippingName;
        public String PackingGroup;
        public String ClassOrDivision;
        public String SubsidiaryRisk;
        public String ClearLivingQuarters;
        public String SourcesOfHeat;
        public String FoodStuffs;
        public String ExtendStowage;
        public String ExtendClassOrDivision;
        public String ExtendSegregation;
        public String FlashPoint;
        public String MarinePollutant;
        public String SpecialProvisions;
        public String LimitedQuantities;
        public String PackingInstruction;
        public String PackingProvisions;
        public String IBCInstruction;
        public String IBCProvisions;
        public String TankInstructionIMO;
        public String TankInstructionUN;
        public String TankInstructionProvisions;
        public String EMS;
        public String MFAG;
        public String StowageAndSegregation;
        public String PropertiesAndObservations;
        public String RestrictionPort;
        public String RestrictionOperator;
        public String RestrictionVessel;
        public String OtherrulePSA;
        public String OtherruleLPK;
        public String OtherruleCFR49;
        public String OtherruleSrilanka;
        public String GeneralRemark;
        /// <summary>
        /// Gets column 35. Each field is tied to its column by position only, not by name.
        /// </summary>
        public String FlashPointU;
        public String CargoType;
        public String LimitedQuantitiesD;
        public String LimitedQUnit;
        public String ExtendSegregation2;
        public String CargoTypeName;
        public String CargoType1;
        public String CargoType2;
        public String CargoType3;
        public String Cargocase;
        public String ExtendGroup;
        public String ShadeFromRadiant;
        /// <summary>
        /// Gets column 47, the last column SetIMDGClass copies.
        /// </summary>
        public String LimiedQantitiesExceped;
       

    }
}
