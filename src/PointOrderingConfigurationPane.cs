/*
 * Edits an OrderingConfiguration through ten check boxes, each two-way bound by name to one
 * boolean property of it. Assigning a different object to OrderingConfiguration rebinds every box
 * to that object, and ticking a box writes the new value back at once rather than when the box
 * loses focus.
 */
using System;
using System.Windows.Forms;


namespace mandelbrot
{
    public partial class PointOrderingConfigurationPane : UserControl
    {
        #region Properties
        /// <summary>
        /// Backing field; it stays null until a configuration is assigned, so the boxes start out
        /// unbound.
        /// </summary>
        private OrderingConfiguration mOrderingConfiguration;
        public OrderingConfiguration OrderingConfiguration
        {
            get
            {
                return mOrderingConfiguration;
            }
            set
            {
                // Rebinding only when the value differs keeps a reassignment of the same object
                // from tearing down and recreating all ten bindings.
                if (!object.Equals(mOrderingConfiguration, value))
                {
                    mOrderingConfiguration = value;
                    BindOrderingConfiguration();
                }
            }
        }
        /// <summary>
        /// Each box's old binding is cleared before the new one is added, because a control's
        /// DataBindings rejects a second binding to the same Checked property. The property names
        /// are plain strings, so renaming one on OrderingConfiguration fails only at run time, when
        /// this method adds the binding.
        /// </summary>
        private void BindOrderingConfiguration()
        {
            editTopDown.DataBindings.Clear();
            editTopDown.DataBindings.Add("Checked", OrderingConfiguration, "TopDown", false, DataSourceUpdateMode.OnPropertyChanged);
            editLeftToRight.DataBindings.Clear();
            editLeftToRight.DataBindings.Add("Checked", OrderingConfiguration, "LeftToRight", false, DataSourceUpdateMode.OnPropertyChanged);
            editRightToLeft.DataBindings.Clear();
            editRightToLeft.DataBindings.Add("Checked", OrderingConfiguration, "RightToLeft", false, DataSourceUpdateMode.OnPropertyChanged);
            editBottomUp.DataBindings.Clear();
            editBottomUp.DataBindings.Add("Checked", OrderingConfiguration, "BottomUp", false, DataSourceUpdateMode.OnPropertyChanged);
            editRadarSweep.DataBindings.Clear();
            editRadarSweep.DataBindings.Add("Checked", OrderingConfiguration, "RadarSweep", false, DataSourceUpdateMode.OnPropertyChanged);
            editIrisOpening.DataBindings.Clear();
            editIrisOpening.DataBindings.Add("Checked", OrderingConfiguration, "IrisOpening", false, DataSourceUpdateMode.OnPropertyChanged);
            editIrisClosing.DataBindings.Clear();
            editIrisClosing.DataBindings.Add("Checked", OrderingConfiguration, "IrisClosing", false, DataSourceUpdateMode.OnPropertyChanged);
            editHorizontalDoors.DataBindings.Clear();
            editHorizontalDoors.DataBindings.Add("Checked", OrderingConfiguration, "HorizontalDoors", false, DataSourceUpdateMode.OnPropertyChanged);
            editVerticalDoors.DataBindings.Clear();
            editVerticalDoors.DataBindings.Add("Checked", OrderingConfiguration, "VerticalDoors", false, DataSourceUpdateMode.OnPropertyChanged);
            editRandomStatic.DataBindings.Clear();
            editRandomStatic.DataBindings.Add("Checked", OrderingConfiguration, "RandomStatic", false, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion
        #region Initialization
        /// <summary>
        /// InitializeComponent creates the check boxes that BindOrderingConfiguration later binds.
        /// </summary>
        public PointOrderingConfigurationPane()
        {
            InitializeComponent();
        }
        #endregion
    }
}
