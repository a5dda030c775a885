namespace MojoM1
{
	// The plug-in's messages.
	internal static class Localize
	{
		/// <summary>
		/// Messages holding {0} are format strings that callers fill with the slot or macro number
		/// through string.Format, so the placeholder must stay.
		/// </summary>
		public const string ProfileNameNotRetrieveException = "The name of profile {0} could not be read from the mouse.";
		public const string FirmwareVersionNotRetrieveException = "The firmware version could not be read from the mouse.";
		public const string SelectedProfileNotRetrieveException = "The selected profile could not be read from the mouse.";
		public const string SelectedProfileNotSetException = "The selected profile could not be set on the mouse.";
		public const string ProfileNameNotSetException = "The profile name could not be written to the mouse.";
		public const string DataNotReloadException = "The mouse could not reload its profile data.";
		public const string MacroDataNotSetException = "Macro {0} could not be written to the mouse.";
		public const string CalibrationNotStartException = "The calibration could not be started.";
		public const string ProfileClearingException = "The profile could not be cleared.";
		public const string ProfileDataReadingException = "The profile data could not be read from the mouse.";
		public const string ProfileDataSlotWritingException = "The data of slot {0} could not be written to the mouse.";
		/// <summary>
		/// Shown when the profile bytes were written but the reload request could not be sent;
		/// ProfileNotApplied covers a failed write.
		/// </summary>
		public const string ProfileNotReloaded = "The profile was written but the mouse did not reload it.";
		public const string ProfileNotApplied = "The profile could not be written to the mouse.";
		public const string ProfileNameNotSet = "The profile name could not be written to the mouse.";
		public const string ProfileDataNotGet = "The profile data could not be read from the mouse.";
		public const string ProfileApplied = "The profile was applied.";
		public const string FactoryDefaultReset = "The mouse was reset to its factory defaults.";
		public const string LeftButtonWarning = "The left button will no longer be a left click. Continue?";
		/// <summary>
		/// The 256-byte figure matches MACRO_SIZE in MojoM1Interface, so the two must change
		/// together.
		/// </summary>
		public const string TooLongMacro = "The macro is too long for the mouse (256 bytes at most).";
	}
}
