/*
 * Holds one chemical registration report as a serializable bag of values, with no behaviour beyond
 * storing them. Each public property reads and writes its own private field directly, with no
 * validation, conversion or change notification. Most values, including volumes, counts,
 * concentrations and day counts, are kept as strings, so parsing and units are left to whoever
 * fills or reads the object. Three properties hold record lists instead of strings; like every
 * other field they start out null. No member depends on another, so properties may be set in any
 * order.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// With this attribute, the runtime's field-based serializers write every private field below,
    /// the three lists included, so the element types of those lists must also be serializable or
    /// writing the report throws.
    /// </summary>
    [Serializable]
    public class ChemicalRegistrationReport
    {
        #region Properties

        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        /// <summary>
        /// The property name and its backing field differ here (years); serialized data follows the
        /// field name, not the property name.
        /// </summary>
        public string YCyears
        {
            get { return years; }
            set { years = value; }
        }


        /// <summary>
        /// Fourteen certificate-number slots, thirteen in this block plus RegistrationCertNumberQ
        /// further down, are independent strings. Nothing checks that they differ, keeps them in
        /// order or requires any of them, so an unset slot is simply null.
        /// </summary>
        public string RegistrationCertNumberBj
        {
            get { return registrationCertNumberBj; }
            set { registrationCertNumberBj = value; }
        }



        public string RegistrationCertNumberH
        {
            get { return registrationCertNumberH; }
            set { registrationCertNumberH = value; }
        }
        public string RegistrationCertNumberX
        {
            get { return registrationCertNumberX; }
            set { registrationCertNumberX = value; }
        }



        public string RegistrationCertNumberY
        {
            get { return registrationCertNumberY; }
            set { registrationCertNumberY = value; }
        }
        public string RegistrationCertNumberXx
        {
            get { return registrationCertNumberXx; }
            set { registrationCertNumberXx = value; }
        }
        public string RegistrationCertNumberYy
        {
            get { return registrationCertNumberYy; }
            set { registrationCertNumberYy = value; }
        }
        public string RegistrationCertNumberBc
        {
            get { return registrationCertNumberBc; }
            set { registrationCertNumberBc = value; }
        }
        public string RegistrationCertNumberB
        {
            get { return registrationCertNumberB; }
            set { registrationCertNumberB = value; }
        }
        public string RegistrationCertNumberBc2
        {
            get { return registrationCertNumberBc2; }
            set { registrationCertNumberBc2 = value; }
        }
        public string RegistrationCertNumberB2
        {
            get { return registrationCertNumberB2; }
            set { registrationCertNumberB2 = value; }
        }
        public string RegistrationCertNumberBc3
        {
            get { return registrationCertNumberBc3; }
            set { registrationCertNumberBc3 = value; }
        }
        public string RegistrationCertNumberB3
        {
            get { return registrationCertNumberB3; }
            set { registrationCertNumberB3 = value; }
        }
        public string RegistrationCertNumber
        {
            get { return registrationCertNumber; }
            set { registrationCertNumber = value; }
        }

        /// <summary>
        /// The hazard and management values are free strings with no fixed set of allowed values;
        /// comparing them elsewhere depends on exactly how they were written.
        /// </summary>
        public string HazardLevel
        {
            get { return hazardLevel; }
            set { hazardLevel = value; }
        }
        public string MajorHazardManagement
        {
            get { return majorHazardManagement; }
            set { majorHazardManagement = value; }
        }

        public string RegistrationPurpose
        {
            get { return registrationPurpose; }
            set { registrationPurpose = value; }
        }




        /// <summary>
        /// The YC-prefixed properties in this group are backed by fields named cyrName, lxrName,
        /// lxrPhone, lxrMobile, lxrEmail and sbrName, so the property and field spellings do not
        /// match. YClxrphone and YClxrMobile are separate slots, and no phone or email format is
        /// checked.
        /// </summary>
        public string YCcyrName
        {
            get { return cyrName; }
            set { cyrName = value; }
        }
        public string YClxrName
        {
            get { return lxrName; }
            set { lxrName = value; }
        }
        public string YClxrphone
        {
            get { return lxrPhone; }
            set { lxrPhone = value; }
        }
        public string YClxrMobile
        {
            get { return lxrMobile; }
            set { lxrMobile = value; }
        }

        public string YClxrEmail
        {
            get { return lxrEmail; }
            set { lxrEmail = value; }
        }


        public string YCsbrName
        {
            get { return sbrName; }
            set { sbrName = value; }
        }

        public string DeliveryOrderNumber
        {
            get { return deliveryOrderNumber; }
            set { deliveryOrderNumber = value; }
        }





        /// <summary>
        /// ImportVolume is a separate string and is not derived from ImportRecords, so the two can
        /// disagree unless the caller keeps them in step.
        /// </summary>
        public string ImportVolume
        {
            get { return importVolume; }
            set { importVolume = value; }
        }
        /// <summary>
        /// Backed by the field named production. It is independent of ProductionRecords and
        /// ProductionType; setting one does not update the others.
        /// </summary>
        public string YCshengchan
        {
            get { return production; }
            set { production = value; }
        }



        public string DeliveryPurpose
        {
            get { return deliveryPurpose; }
            set { deliveryPurpose = value; }
        }

        public string StorageLocation
        {
            get { return storageLocation; }
            set { storageLocation = value; }
        }

        public string Configuration
        {
            get { return configuration; }
            set { configuration = value; }
        }


        /// <summary>
        /// Backed by the field named goods.
        /// </summary>
        public string YCwupin
        {
            get { return goods; }
            set { goods = value; }
        }



        /// <summary>
        /// The getter returns the stored list reference itself and the setter stores the caller's
        /// reference, so items added through either side show in both. Until set, this is null, and
        /// enumerating it throws NullReferenceException.
        /// </summary>
        public System.Collections.Generic.IList<ChemRecord> ImportRecords
        {
            get { return importRecords; }
            set { importRecords = value; }
        }

        /// <summary>
        /// A single type string covers the whole ImportRecords list; no per-record type is kept
        /// here.
        /// </summary>
        public string ImportType
        {
            get { return importType; }
            set { importType = value; }
        }


        /// <summary>
        /// Same reference and null rules as ImportRecords: the list must be assigned before items
        /// are added.
        /// </summary>
        public System.Collections.Generic.IList<ProductionRecord> ProductionRecords
        {
            get { return productionRecords; }
            set { productionRecords = value; }
        }




        public string ProductionType
        {
            get { return productionType; }
            set { productionType = value; }
        }
        /// <summary>
        /// Stored as text, so "30" and "30 days" are both accepted. Any day arithmetic must parse
        /// this first and handle null or non-numeric text.
        /// </summary>
        public string ProductionDays
        {
            get { return productionDays; }
            set { productionDays = value; }
        }





        /// <summary>
        /// Despite the property name, the elements are ReceiptRecord instances. Like the other
        /// lists it is shared by reference and null until assigned.
        /// </summary>
        public System.Collections.Generic.IList<ReceiptRecord> UsageRecords
        {
            get { return usageRecords; }
            set { usageRecords = value; }
        }




        public string UsageType
        {
            get { return usageType; }
            set { usageType = value; }
        }





        /// <summary>
        /// Backed by airEmissionAmount. Together with AirEmissionRule, AirEmissionPpm and
        /// AirEmissionStatus it forms the air group, whose measure slot is a ppm value rather than
        /// the Count/Concentration pair used by the later groups.
        /// </summary>
        public string YCkqblshice
        {
            get { return airEmissionAmount; }
            set { airEmissionAmount = value; }
        }
        public string AirEmissionRule
        {
            get { return airEmissionRule; }
            set { airEmissionRule = value; }
        }
        public string AirEmissionPpm
        {
            get { return airEmissionPpm; }
            set { airEmissionPpm = value; }
        }
        public string AirEmissionStatus
        {
            get { return airEmissionStatus; }
            set { airEmissionStatus = value; }
        }



        /// <summary>
        /// Exhaust values: amount, rule, count and concentration, all unparsed strings, so "1.5"
        /// and "1,5" are both stored as written.
        /// </summary>
        public string ExhaustAmount
        {
            get { return exhaustAmount; }
            set { exhaustAmount = value; }
        }
        public string ExhaustRule
        {
            get { return exhaustRule; }
            set { exhaustRule = value; }
        }

        public string ExhaustCount
        {
            get { return exhaustCount; }
            set { exhaustCount = value; }
        }

        public string ExhaustConcentration
        {
            get { return exhaustConcentration; }
            set { exhaustConcentration = value; }
        }


        /// <summary>
        /// Backed by wastewaterAmount. It starts the wastewater measurement group, which uses the
        /// same amount/rule/count/concentration layout as the exhaust group.
        /// </summary>
        public string YCfsshice
        {
            get { return wastewaterAmount; }
            set { wastewaterAmount = value; }
        }
        public string WastewaterRule
        {
            get { return wastewaterRule; }
            set { wastewaterRule = value; }
        }

        public string WastewaterCount
        {
            get { return wastewaterCount; }
            set { wastewaterCount = value; }
        }

        public string WastewaterConcentration
        {
            get { return wastewaterConcentration; }
            set { wastewaterConcentration = value; }
        }



        /// <summary>
        /// Solid waste uses the same four-slot layout. No unit slot exists for it, so any unit must
        /// be embedded in the text.
        /// </summary>
        public string SolidWasteAmount
        {
            get { return solidWasteAmount; }
            set { solidWasteAmount = value; }
        }
        public string SolidWasteRule
        {
            get { return solidWasteRule; }
            set { solidWasteRule = value; }
        }

        public string SolidWasteCount
        {
            get { return solidWasteCount; }
            set { solidWasteCount = value; }
        }
        public string SolidWasteConcentration
        {
            get { return solidWasteConcentration; }
            set { solidWasteConcentration = value; }
        }


        /// <summary>
        /// The area and treatment strings describe wastewater handling separately from the measured
        /// wastewater values above; nothing links the two groups.
        /// </summary>
        public string WastewaterArea
        {
            get { return wastewaterArea; }
            set { wastewaterArea = value; }
        }

        public string WastewaterTreatment
        {
            get { return wastewaterTreatment; }
            set { wastewaterTreatment = value; }
        }


        /// <summary>
        /// Backed by filterAmount. This group has only amount, rule and count, with no
        /// concentration slot.
        /// </summary>
        public string YCgfshice
        {
            get { return filterAmount; }
            set { filterAmount = value; }
        }
        public string FilterRule
        {
            get { return filterRule; }
            set { filterRule = value; }
        }

        public string FilterCount
        {
            get { return filterCount; }
            set { filterCount = value; }
        }


        /// <summary>
        /// Tailings are the only group here with a concentration and an explicit unit field
        /// alongside amount, rule and count.
        /// </summary>
        public string TailingAmount
        {
            get { return tailingAmount; }
            set { tailingAmount = value; }
        }
        public string TailingRule
        {
            get { return tailingRule; }
            set { tailingRule = value; }
        }

        public string TailingCount
        {
            get { return tailingCount; }
            set { tailingCount = value; }
        }
        public string TailingConcentration
        {
            get { return tailingConcentration; }
            set { tailingConcentration = value; }
        }

        /// <summary>
        /// Applies only to the tailing values; the other groups have no unit field.
        /// </summary>
        public string TailingUnit
        {
            get { return tailingUnit; }
            set { tailingUnit = value; }
        }


        /// <summary>
        /// Free-text descriptive fields; no length limit or required value is enforced.
        /// </summary>
        public string EnvironmentalDescription
        {
            get { return environmentalDescription; }
            set { environmentalDescription = value; }
        }
        public string ActualEfficiency
        {
            get { return actualEfficiency; }
            set { actualEfficiency = value; }
        }





        /// <summary>
        /// History and oxidation details are stored as single strings, not as structured records.
        /// </summary>
        public string HistoryStatus
        {
            get { return historyStatus; }
            set { historyStatus = value; }
        }
        public string OxidationInfo
        {
            get { return oxidationInfo; }
            set { oxidationInfo = value; }
        }



        /// <summary>
        /// The three emergency and risk-control strings are independent of each other and of the
        /// hazard fields above.
        /// </summary>
        public string EmergencyMeasures
        {
            get { return emergencyMeasures; }
            set { emergencyMeasures = value; }
        }
        public string EmergencyEquipment
        {
            get { return emergencyEquipment; }
            set { emergencyEquipment = value; }
        }
        public string RiskControlMeasures
        {
            get { return riskControlMeasures; }
            set { riskControlMeasures = value; }
        }



        /// <summary>
        /// Another certificate-number slot, declared apart from the other thirteen but handled the
        /// same way: a plain, optional string.
        /// </summary>
        public string RegistrationCertNumberQ
        {
            get { return registrationCertNumberQ; }
            set { registrationCertNumberQ = value; }
        }




        /// <summary>
        /// Company-level fields. YCdizhi is backed by the field named address.
        /// </summary>
        public string ManagementCategory
        {
            get { return managementCategory; }
            set { managementCategory = value; }
        }
        public string ChemicalType
        {
            get { return chemicalType; }
            set { chemicalType = value; }
        }
        public string MainBusiness
        {
            get { return mainBusiness; }
            set { mainBusiness = value; }
        }
        public string YCdizhi
        {
            get { return address; }
            set { address = value; }
        }
        public string LegalRepresentative
        {
            get { return legalRepresentative; }
            set { legalRepresentative = value; }
        }

        #endregion

        /// <summary>
        /// These private fields, not the property names, are what the runtime serializers record.
        /// Renaming one changes the serialized shape, and data written before the rename will no
        /// longer fill it.
        /// </summary>
        private string serialNumber;
        private string years;
        private string registrationCertNumberBj;
        private string registrationCertNumberH;
        private string registrationCertNumberX;
        private string registrationCertNumberY;
        private string registrationCertNumberXx;
        private string registrationCertNumberYy;
        private string registrationCertNumberBc;
        private string registrationCertNumberB;
        private string registrationCertNumberBc2;
        private string registrationCertNumberB2;
        private string registrationCertNumberBc3;
        private string registrationCertNumberB3;
        private string registrationCertNumber;
        private string hazardLevel;
        private string majorHazardManagement;
        private string registrationPurpose;

        private string cyrName;
        private string lxrName;
        private string lxrPhone;
        private string lxrMobile;
        private string lxrEmail;

        private string sbrName;
        private string deliveryOrderNumber;
        private string importVolume;
        private string production;
        private string deliveryPurpose;
        private string storageLocation;
        private string configuration;
        private string goods;

        /// <summary>
        /// The three list fields have no initializer, so a newly built report has null lists rather
        /// than empty ones.
        /// </summary>
        private System.Collections.Generic.IList<ChemRecord> importRecords;
        private string importType;

        private System.Collections.Generic.IList<ProductionRecord> productionRecords;
        private string productionType;
        private string productionDays;


        private System.Collections.Generic.IList<ReceiptRecord> usageRecords;
        private string usageType;


        private string airEmissionAmount;
        private string airEmissionRule;
        private string airEmissionPpm;
        private string airEmissionStatus;
        #region Constructors

        /// <summary>
        /// The empty constructor leaves every string and list field null. Callers that read counts
        /// or enumerate lists on a fresh report must check for null or assign values first.
        /// </summary>
        public ChemicalRegistrationReport()
        {
        }
        #endregion
        /// <summary>
        /// Declaring fields after the constructor has no effect on initialization order; all fields
        /// still default to null before the constructor body runs.
        /// </summary>
        private string exhaustAmount;
        private string exhaustRule;
        private string exhaustCount;
        private string exhaustConcentration;
        private string wastewaterAmount;
        private string wastewaterRule;


        private string wastewaterCount;
        private string wastewaterConcentration;

        private string solidWasteAmount;
        private string solidWasteRule;
        private string solidWasteCount;
        private string solidWasteConcentration;

        private string wastewaterArea;
        private string wastewaterTreatment;

        private string filterAmount;
        private string filterRule;
        private string filterCount;

        private string tailingAmount;
        private string tailingRule;
        private string tailingCount;
        private string tailingConcentration;

        private string tailingUnit;

        private string environmentalDescription;
        private string actualEfficiency;

        private string historyStatus;
        private string oxidationInfo;


        private string emergencyMeasures;
        private string emergencyEquipment;
        private string riskControlMeasures;


        /// <summary>
        /// The backing field for RegistrationCertNumberQ sits here, away from the other certificate
        /// fields; its position has no effect on behaviour.
        /// </summary>
        private string registrationCertNumberQ;


        private string managementCategory;
        private string chemicalType;
        private string mainBusiness;
        private string address;
        private string legalRepresentative;
    }
}
