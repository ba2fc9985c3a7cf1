namespace RensaFenGtmotive.Objects.Forecasting
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.ServiceModel;
	using System.Xml.Serialization;
    
    
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfo
	{
		
		private forecastingUserDataProcessInfoWasteMgmtInfoOil oilField;
		
		private forecastingUserDataProcessInfoWasteMgmtInfoTyre tyreField;
		
		private forecastingUserDataProcessInfoWasteMgmtInfoOtherWasteRecyclingRate otherWasteRecyclingRateField;

		public forecastingUserDataProcessInfoWasteMgmtInfoOil oil
        {
			get
			{
				return this.oilField;
			}
			set
			{
				this.oilField = value;
			}
		}
		
		public forecastingUserDataProcessInfoWasteMgmtInfoTyre tyre
        {
			get
			{
				return this.tyreField;
			}
			set
			{
				this.tyreField = value;
			}
		}
		
		public forecastingUserDataProcessInfoWasteMgmtInfoOtherWasteRecyclingRate otherWasteRecyclingRate {
			get
			{
				return this.otherWasteRecyclingRateField;
			}
			set
			{
				this.otherWasteRecyclingRateField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoOil
	{
		
		private forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateType oilRecyclingRateTypeField;
		
		private forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateValue oilRecyclingRateValueField;

		public forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateType oilRecyclingRateType
        {
			get
			{
				return this.oilRecyclingRateTypeField;
			}
			set
			{
				this.oilRecyclingRateTypeField = value;
			}
		}
		
		public forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateValue oilRecyclingRateValue
        {
			get
			{
				return this.oilRecyclingRateValueField;
			}
			set
			{
				this.oilRecyclingRateValueField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateType
	{
		
		private forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateTypeValue valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateTypeValue value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateTypeValue
	{
		
		private string idField;
		
		private string valueField;

		[XmlElement(DataType="integer")]
		public string id
        {
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
		
		public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoOilOilRecyclingRateValue
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoTyre
	{
		
		private forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateType tyreRecyclingRateTypeField;
		
		private forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypology tyreRecyclingRateTypologyField;
		
		private forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateValue tyreRecyclingRateValueField;

		public forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateType tyreRecyclingRateType
        {
			get
			{
				return this.tyreRecyclingRateTypeField;
			}
			set
			{
				this.tyreRecyclingRateTypeField = value;
			}
		}
		
		public forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypology tyreRecyclingRateTypology
        {
			get
			{
				return this.tyreRecyclingRateTypologyField;
			}
			set
			{
				this.tyreRecyclingRateTypologyField = value;
			}
		}
		
		public forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateValue tyreRecyclingRateValue
        {
			get
			{
				return this.tyreRecyclingRateValueField;
			}
			set
			{
				this.tyreRecyclingRateValueField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateType
	{
		private forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypeValue valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypeValue value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypeValue
	{
		
		private string idField;
		
		private string valueField;

		[XmlElement(DataType="integer")]
		public string id {
			get
			{
				return this.idField;
			}
			set
			{
				this.idField = value;
			}
		}
		
		public string value {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateTypology
	{
		
		private decimal valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public decimal value {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoTyreTyreRecyclingRateValue
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataProcessInfoWasteMgmtInfoOtherWasteRecyclingRate
    {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyres
	{
		
		private forecastingUserDataTyresFrontRightTyreMake frontRightTyreMakeField;
		
		private forecastingUserDataTyresFrontRightTyreModel frontRightTyreModelField;
		
		private forecastingUserDataTyresFrontRightTyreSize frontRightTyreSizeField;
		
		private forecastingUserDataTyresFrontRightTyreWear frontRightTyreWearField;
		
		private forecastingUserDataTyresFrontLeftTyreMake frontLeftTyreMakeField;
		
		private forecastingUserDataTyresFrontLeftTyreModel frontLeftTyreModelField;
		
		private forecastingUserDataTyresFrontLeftTyreSize frontLeftTyreSizeField;
		
		private forecastingUserDataTyresFrontLeftTyreWear frontLeftTyreWearField;
		
		private forecastingUserDataTyresRearRightTyreMake rearRightTyreMakeField;
		
		private forecastingUserDataTyresRearRightTyreModel rearRightTyreModelField;
		
		private forecastingUserDataTyresRearRightTyreSize rearRightTyreSizeField;
		
		private forecastingUserDataTyresRearRightTyreWear rearRightTyreWearField;
		
		private forecastingUserDataTyresRearLeftTyreMake rearLeftTyreMakeField;
		
		private forecastingUserDataTyresRearLeftTyreModel rearLeftTyreModelField;
		
		private forecastingUserDataTyresRearLeftTyreSize rearLeftTyreSizeField;
		
		private forecastingUserDataTyresRearLeftTyreWear rearLeftTyreWearField;
		
		private forecastingUserDataTyresSpareTyreMake spareTyreMakeField;
		
		private forecastingUserDataTyresSpareTyreModel spareTyreModelField;
		
		private forecastingUserDataTyresSpareTyreSize spareTyreSizeField;
		
		private forecastingUserDataTyresSpareTyreWear spareTyreWearField;

		public forecastingUserDataTyresFrontRightTyreMake frontRightTyreMake
        {
			get
			{
				return this.frontRightTyreMakeField;
			}
			set
			{
				this.frontRightTyreMakeField = value;
			}
		}
		
		public forecastingUserDataTyresFrontRightTyreModel frontRightTyreModel
        {
			get
			{
				return this.frontRightTyreModelField;
			}
			set
			{
				this.frontRightTyreModelField = value;
			}
		}
		
		public forecastingUserDataTyresFrontRightTyreSize frontRightTyreSize
        {
			get
			{
				return this.frontRightTyreSizeField;
			}
			set
			{
				this.frontRightTyreSizeField = value;
			}
		}
		
		public forecastingUserDataTyresFrontRightTyreWear frontRightTyreWear
        {
			get
			{
				return this.frontRightTyreWearField;
			}
			set
			{
				this.frontRightTyreWearField = value;
			}
		}
		
		public forecastingUserDataTyresFrontLeftTyreMake frontLeftTyreMake
        {
			get
			{
				return this.frontLeftTyreMakeField;
			}
			set
			{
				this.frontLeftTyreMakeField = value;
			}
		}
		
		public forecastingUserDataTyresFrontLeftTyreModel frontLeftTyreModel
        {
			get
			{
				return this.frontLeftTyreModelField;
			}
			set
			{
				this.frontLeftTyreModelField = value;
			}
		}
		
		public forecastingUserDataTyresFrontLeftTyreSize frontLeftTyreSize
        {
			get
			{
				return this.frontLeftTyreSizeField;
			}
			set
			{
				this.frontLeftTyreSizeField = value;
			}
		}
		
		public forecastingUserDataTyresFrontLeftTyreWear frontLeftTyreWear
        {
			get
			{
				return this.frontLeftTyreWearField;
			}
			set
			{
				this.frontLeftTyreWearField = value;
			}
		}
		
		public forecastingUserDataTyresRearRightTyreMake rearRightTyreMake
        {
			get
			{
				return this.rearRightTyreMakeField;
			}
			set
			{
				this.rearRightTyreMakeField = value;
			}
		}
		
		public forecastingUserDataTyresRearRightTyreModel rearRightTyreModel
        {
			get
			{
				return this.rearRightTyreModelField;
			}
			set
			{
				this.rearRightTyreModelField = value;
			}
		}
		
		public forecastingUserDataTyresRearRightTyreSize rearRightTyreSize
        {
			get
			{
				return this.rearRightTyreSizeField;
			}
			set
			{
				this.rearRightTyreSizeField = value;
			}
		}
		
		public forecastingUserDataTyresRearRightTyreWear rearRightTyreWear
        {
			get
			{
				return this.rearRightTyreWearField;
			}
			set
			{
				this.rearRightTyreWearField = value;
			}
		}
		
		public forecastingUserDataTyresRearLeftTyreMake rearLeftTyreMake
        {
			get
			{
				return this.rearLeftTyreMakeField;
			}
			set
			{
				this.rearLeftTyreMakeField = value;
			}
		}
		
		public forecastingUserDataTyresRearLeftTyreModel rearLeftTyreModel
        {
			get
			{
				return this.rearLeftTyreModelField;
			}
			set
			{
				this.rearLeftTyreModelField = value;
			}
		}
		
		public forecastingUserDataTyresRearLeftTyreSize rearLeftTyreSize
        {
			get
			{
				return this.rearLeftTyreSizeField;
			}
			set
			{
				this.rearLeftTyreSizeField = value;
			}
		}
		
		public forecastingUserDataTyresRearLeftTyreWear rearLeftTyreWear
        {
			get
			{
				return this.rearLeftTyreWearField;
			}
			set
			{
				this.rearLeftTyreWearField = value;
			}
		}
		
		public forecastingUserDataTyresSpareTyreMake spareTyreMake
        {
			get
			{
				return this.spareTyreMakeField;
			}
			set
			{
				this.spareTyreMakeField = value;
			}
		}
		
		public forecastingUserDataTyresSpareTyreModel spareTyreModel
        {
			get
			{
				return this.spareTyreModelField;
			}
			set
			{
				this.spareTyreModelField = value;
			}
		}
		
		public forecastingUserDataTyresSpareTyreSize spareTyreSize
        {
			get
			{
				return this.spareTyreSizeField;
			}
			set
			{
				this.spareTyreSizeField = value;
			}
		}
		
		public forecastingUserDataTyresSpareTyreWear spareTyreWear
        {
			get
			{
				return this.spareTyreWearField;
			}
			set
			{
				this.spareTyreWearField = value;
			}
		}
	}
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontRightTyreMake
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontRightTyreModel
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontRightTyreSize
    {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontRightTyreWear
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontLeftTyreMake
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontLeftTyreModel
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontLeftTyreSize
    {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresFrontLeftTyreWear {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearRightTyreMake
    {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearRightTyreModel
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearRightTyreSize
    {
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearRightTyreWear
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearLeftTyreMake
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
	
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[XmlType(AnonymousType=true)]
	public class forecastingUserDataTyresRearLeftTyreModel
	{
		
		private string valueField;
		
		private bool lockedField;

        private bool lockedFieldSpecified;

        public string value
        {
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
		
		[XmlAttribute()]
		public bool locked
        {
			get
			{
				return this.lockedField;
			}
			set
			{
				this.lockedField = value;
			}
		}

        [XmlIgnore()]
        public bool lockedSpecified
        {
            get
            {
                return this.lockedFieldSpecified;
            }
            set
            {
                this.lockedFieldSpecified = value;
            }
        }
    }
}
