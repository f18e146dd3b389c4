/*
 * View model for a dialog that edits a DataReaderConfig; edits go straight into the object passed
 * to the constructor. Once the window has loaded, ContentChanged is reset, so only later edits
 * count as changes. Switching the temperature unit converts the stored temperature setpoint to the
 * other scale. OK checks the temperature, humidity, O2 and CO2 setpoints in that order, stops at
 * the first one out of range with a message box, and closes the dialog with a true result only if
 * every check passes. Cancel offers to save if the content changed.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Common;
using Common.Resources;
using DataProcessor;
using Utilities;

namespace DataLINE.ViewModel
{
    public class DataReaderConfigurationViewModel : NotifyPropertyChangedBase
    {
        #region Private Members

        /// <summary>
        /// The dialog window, used only to set DialogResult, which ends the dialog.
        /// </summary>
        private Window _window;
        private DataReaderConfig _dataReaderConfig;
        /// <summary>
        /// Mirrors TempUnit.SelectedOption.OptionIndex; validation uses it to choose which
        /// temperature range applies.
        /// </summary>
        private int _selectedTemperatureConfigOption;
        private bool _editTempSetPointValueNow;
        private bool _editHumiditySetpointNow;
        private bool _editO2SetpointValueNow;
        private bool _editCO2SetpointValueNow;
        #endregion

        #region Construction
        public DataReaderConfigurationViewModel(DataReaderConfig drConfig, Window window)
        {
            _dataReaderConfig = drConfig;
            _window = window;
            window.Loaded += new RoutedEventHandler(window_Loaded);
            // Set directly on the field rather than through the property, so no unit conversion
            // runs when the dialog opens.
            _selectedTemperatureConfigOption = drConfig.TempUnit.SelectedOption.OptionIndex;
        }
        #endregion

        #region Properties

        public DataReaderConfig DataReaderConfiguration
        {
            get { return _dataReaderConfig; }
            set
            {
                _dataReaderConfig = value;
                OnPropertyChanged("DataReaderConfiguration");
            }
        }

        public int SelectedTemperatureConfigOption
        {
            get { return _selectedTemperatureConfigOption; }
            set
            {
                _selectedTemperatureConfigOption = value;
                // The value must be a valid index into Options, or this indexer fails before the
                // setpoint is converted.
                _dataReaderConfig.TempUnit.SelectedOption = _dataReaderConfig.TempUnit.Options[value];
                // Index 0 converts the current setpoint with ConvertFtoC, any other index with
                // ConvertCtoF; the conversion runs on every assignment, even when the index is
                // unchanged.
                _dataReaderConfig.TempSetpoint = (float)(value == 0 ? DataConversion.ConvertFtoC(_dataReaderConfig.TempSetpoint)
                                                                    : DataConversion.ConvertCtoF(_dataReaderConfig.TempSetpoint));
                OnPropertyChanged("SelectedTemperatureConfigOption");
            }
        }
        
        public bool EditTempSetPointValueNow
        {
            get { return _editTempSetPointValueNow; }
            set
            {
                _editTempSetPointValueNow = value;
                OnPropertyChanged("EditTempSetPointValueNow");
            }
        }

        public bool EditHumiditySetpointNow
        {
            get { return _editHumiditySetpointNow; }
            set
            {
                _editHumiditySetpointNow = value;
                OnPropertyChanged("EditHumiditySetpointNow");
            }
        }

        public bool EditO2SetpointValueNow
        {
            get { return _editO2SetpointValueNow; }
            set
            {
                _editO2SetpointValueNow = value;
                OnPropertyChanged("EditO2SetpointValueNow");
            }
        }
        
        public bool EditCO2SetpointValueNow
        {
            get { return _editCO2SetpointValueNow; }
            set
            {
                _editCO2SetpointValueNow = value;
                OnPropertyChanged("EditCO2SetpointValueNow");
            }
        }
        #endregion

        #region Commands

        public ICommand OkCommand
        {
            // A new DelegateCommand is created on each read of the property.
            get { return new DelegateCommand(OnOkCommand); }
        }

        public ICommand CancelCommand
        {
            get { return new DelegateCommand(OnCancelCommand); }
        }

        #endregion

        #region Events

        void window_Loaded(object sender, RoutedEventArgs e)
        {
            // Resets the flag once the window is shown, so changes made to the config before
            // loading are not treated as unsaved edits.
            DataReaderConfiguration.ContentChanged = false;
        }
        #endregion

        #region Command Implementation

        private void OnCancelCommand(object obj)
        {
            // Answering Yes goes through OnOkCommand, so invalid setpoints still keep the dialog
            // open; No closes it with a false result; Cancel, or dismissing the box, leaves the
            // dialog open.
            if (DataReaderConfiguration.ContentChanged)
            {
                var userResult = MessageBox.Show(MessageResource.ChangesWereMadeToTheDataReaderConfigurationMessage, MessageResource.MessageBoxTitle, MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.Yes);
                if (userResult == MessageBoxResult.Yes)
                {
                    OnOkCommand(null);
                }
                else if (userResult == MessageBoxResult.No)
                {
                    _window.DialogResult = false;
                }
            }
            else
            {
                _window.DialogResult = false;
            }
        }

        private void OnOkCommand(object context)
        {
            // A failed check has already shown its message, so the dialog simply stays open.
            if (!ValidateSetPointValues())
                return;
            _window.DialogResult = true;
        }

        /// <summary>
        /// Returns true only when all four setpoints are within their inclusive bounds; only the
        /// first failing setpoint is reported.
        /// </summary>
        private bool ValidateSetPointValues()
        {
            String setPointName = "";
            Boolean noError = true;

            // The two ranges describe the same span in different units: option 0 allows -30 to 30
            // (Celsius after the conversion above), and any other option allows -22 to 86, which
            // is -30 and 30 converted to Fahrenheit.
            if (_selectedTemperatureConfigOption == 0)
            {
                if (DataReaderConfiguration.TempSetpoint < -30f || DataReaderConfiguration.TempSetpoint > 30f)
                {
                    noError = false;
                    setPointName = MessageResource.DRC_TemperatureSetpoint;
                }
            }
            else if (DataReaderConfiguration.TempSetpoint < -22f || DataReaderConfiguration.TempSetpoint > 86f)
            {
                noError = false;
                setPointName = MessageResource.DRC_TemperatureSetpoint;
            }

            if (!noError)
            {
                // The label ({1}) comes before the setpoint name ({0}), then a line break and the
                // out-of-range text ({2}); the later checks use Environment.NewLine instead of \n.
                MessageBox.Show(string.Format("{1}: {0} \n {2}", setPointName, MessageResource.DRC_Field, MessageResource.DRC_IvalidOutOfRangeValue),
                                MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //Raising the change for temperature setpoint, so the validation executes as soon as it gets focus
                EditTempSetPointValueNow = false;
                // Setting false and then true always raises two change notifications, even if the
                // flag was already true.
                EditTempSetPointValueNow = true;
                return noError;
            }

            // Bounds are inclusive: 60 and 100 pass, 59 fails.
            if (DataReaderConfiguration.HumiditySetpoint < 60 || DataReaderConfiguration.HumiditySetpoint > 100)
            {
                noError = false;
                setPointName = MessageResource.DRC_HumiditySetpoint;
                MessageBox.Show(string.Format("{1}: {0} {3} {2}", setPointName, MessageResource.DRC_Field, MessageResource.DRC_IvalidOutOfRangeValue, Environment.NewLine),
                                MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //Raising the change for humidity setpoint, so the validation executes as soon as it gets focus
                EditHumiditySetpointNow = false;
                EditHumiditySetpointNow = true;
                return noError;
            }

            // Accepts 1 through 15 inclusive; 0 or 16 is rejected.
            if (DataReaderConfiguration.OxygenSetpoint < 1 || DataReaderConfiguration.OxygenSetpoint > 15)
            {
                noError = false;
                setPointName = MessageResource.DRC_O2;
                MessageBox.Show(string.Format("{1}: {0} {3} {2}", setPointName, MessageResource.DRC_Field, MessageResource.DRC_IvalidOutOfRangeValue, Environment.NewLine),
                                MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //Raising the change for Oxygen setpoint, so the validation executes as soon as it gets focus
                EditO2SetpointValueNow = false;
                EditO2SetpointValueNow = true;
                return noError;
            }

            // Accepts 0 through 25 inclusive.
            if (DataReaderConfiguration.CO2Setpoint < 0 || DataReaderConfiguration.CO2Setpoint > 25)
            {
                noError = false;
                setPointName = MessageResource.DRC_CO2;
                MessageBox.Show(string.Format("{1}: {0} {3} {2}", setPointName, MessageResource.DRC_Field, MessageResource.DRC_IvalidOutOfRangeValue, Environment.NewLine),
                                MessageResource.MessageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                //Raising the change for Carbon Dioxide setpoint, so the validation executes as soon as it gets focus
                EditCO2SetpointValueNow = false;
                EditCO2SetpointValueNow = true;
                return noError;
            }            
            // Reached only when every check has passed, so this always returns true.
            return noError;
        }
        #endregion
    }
}
