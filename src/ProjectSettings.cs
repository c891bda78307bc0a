namespace QuickSenseConfigWizard
{
    /// <summary>
    /// Static holder of slot indices and one shared value table; every setting reads and writes its
    /// value by slot number, so indices must stay unique and contiguous from zero.
    /// </summary>
    public static class ProjectSettings
    {
       //INDEX v.v PARAMETER v.v
	   public const int SAVE_GROUP_VALUES = 0;							public const int SAVE_THOLD_VALUES = SAVE_GROUP_VALUES + 1;
	   public const int CS0_SAMPLE_RATE = SAVE_THOLD_VALUES + 1;		public const int IR_SAMPLE_RATE = CS0_SAMPLE_RATE + 1;
	   public const int SWITCH_EVENTS = IR_SAMPLE_RATE + 1;				public const int GROUP_EVENTS = SWITCH_EVENTS + 1;
	   public const int ENABLE_SERIAL_INTERFACE = GROUP_EVENTS + 1;		public const int BOARD_ID = ENABLE_SERIAL_INTERFACE + 1;
	   public const int DEFAULT_UPDATE_FREQUENCY = BOARD_ID + 1;		public const int MAX_UPDATE_FREQUENCY = DEFAULT_UPDATE_FREQUENCY + 1;
	   public const int SEND_ENUMERATION_INFO = MAX_UPDATE_FREQUENCY + 1;								
	   public const int TRANSFER_MODE_PERIODIC = SEND_ENUMERATION_INFO + 1;	public const int TRANSFER_MODE_UPDATE = TRANSFER_MODE_PERIODIC + 1;	public const int TRANSFER_MODE_DEMAND = TRANSFER_MODE_UPDATE + 1;	
	   public const int TRANSFER_TYPE_SELECTED = TRANSFER_MODE_DEMAND + 1;				public const int TRANSFER_TYPE_SELECTED_AND_UPDATED = TRANSFER_TYPE_SELECTED + 1;	
	   public const int ACTIVE_BASELINE_DECAY = TRANSFER_TYPE_SELECTED_AND_UPDATED + 1;	public const int ACTIVE_BASELINE_MAX = ACTIVE_BASELINE_DECAY + 1;
	   public const int HISM = ACTIVE_BASELINE_MAX + 1;					public const int LISM = HISM + 1;
	   public const int NVCCA = LISM + 1;
	   public const int FLASH_MODE_READ = NVCCA + 1;					public const int FLASH_MODE_READ_WRITE = FLASH_MODE_READ + 1;
	   public const int AVERAGING_EXPONENT = FLASH_MODE_READ_WRITE + 1;	public const int STX_MAX_HIGH_TIME = AVERAGING_EXPONENT + 1;

	   /// <summary>
	   /// Each constant chains from the previous one, so inserting a setting means chaining it in
	   /// and pointing TOTAL_ITEMS at the new last slot; otherwise the array is too small and the
	   /// highest index throws.
	   /// </summary>
	   public const int TOTAL_ITEMS = STX_MAX_HIGH_TIME + 1;	//This should always be the last constant and equal to the total number of constants defined

       /// <summary>
       /// Sized once from TOTAL_ITEMS; entries start null until a value is stored.
       /// </summary>
       public static string[] s_arrValues = new string[TOTAL_ITEMS];	//This array is used to save the active values for the project so they can be overwritten to the microprocessor
    }
}
