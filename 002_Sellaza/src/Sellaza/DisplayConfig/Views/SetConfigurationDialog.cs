/*
 * Builds the dialog's controls in code and fills a six-column table with one row per output, or
 * with one combined row when the GPU count is not one. Each load creates a new view model, which
 * reads the outputs again, and the row controls write the user's picks straight into its display
 * infos. Apply hands that view model to DisplayConfigService between the two events, then loads
 * again.
 */
using Sellaza.DisplayConfig.Models;
using Sellaza.DisplayConfig.Utils;
using Sellaza.DisplayConfig.ViewModels;
using System;
using System.Linq;
using System.Windows.Forms;
using Resources = My.Resources.Resources;

namespace Sellaza.DisplayConfig.Views
{
  /// <summary>
  /// Lists the outputs with a mode or EDID profile to choose for each and applies the choice,
  /// raising DisplayConfigChanging before and DisplayConfigChanged after.
  /// </summary>
  public class SetConfigurationDialog : Form
  {
    public event EventHandler DisplayConfigChanging;
    public event EventHandler DisplayConfigChanged;

    private readonly Label _driver = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
    /// <summary>
    /// Six columns match the six controls AddRow adds, so each output fills exactly one table row.
    /// </summary>
    private readonly TableLayoutPanel _outputs = new TableLayoutPanel { ColumnCount = 6, AutoSize = true };
    private readonly CheckBox _mosaic = new CheckBox { Text = "Mosaic: span all outputs", AutoSize = true };
    private SetConfigurationsViewModel _vm;

    public SetConfigurationDialog()
    {
      Text = "Display Configuration";
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.Manual;
      AutoSize = true;
      // The dialog grows and shrinks with the table, so a refresh that adds or drops rows resizes
      // it.
      AutoSizeMode = AutoSizeMode.GrowAndShrink;

      var header = new FlowLayoutPanel { AutoSize = true };
      header.Controls.Add(Picture(Resources.displayconfiguration));
      header.Controls.Add(Picture(Resources.grafikkarte_0));
      header.Controls.Add(_driver);

      var apply = new Button { Text = "Apply", Image = Resources.ReturnValue, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, AutoSize = true };
      apply.Click += (s, e) => ApplyConfiguration();
      var refresh = new Button { Text = "Refresh", Image = Resources.refresh_16xLG, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, AutoSize = true };
      refresh.Click += (s, e) => LoadConfiguration();
      var nvidiaPanel = new Button { Text = "NVIDIA Control Panel", AutoSize = true };
      nvidiaPanel.Click += (s, e) => Driver.OpenNvidiaControlPanel();
      var systemPanel = new Button { Text = "Display Settings", AutoSize = true };
      systemPanel.Click += (s, e) => Driver.OpenSystemControlPanel();
      var close = new Button { Text = "Close", AutoSize = true };
      close.Click += (s, e) => Close();
      var buttons = new FlowLayoutPanel { AutoSize = true };
      buttons.Controls.AddRange(new Control[] { apply, refresh, nvidiaPanel, systemPanel, close });

      // The lambda reads _vm only when the box changes, so it always writes into the view model of
      // the latest load.
      _mosaic.CheckedChanged += (s, e) => _vm.IsInMosaic = _mosaic.Checked;

      var main = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(8) };
      main.Controls.AddRange(new Control[] { header, _outputs, _mosaic, buttons });
      Controls.Add(main);
      AcceptButton = apply;
      CancelButton = close;
    }

    protected override void OnLoad(EventArgs e)
    {
      // Rows are built before base.OnLoad raises Load, so Load handlers already see them.
      LoadConfiguration();
      base.OnLoad(e);
    }

    private void LoadConfiguration()
    {
      _vm = new SetConfigurationsViewModel();
      _driver.Text = DisplayConfigService.GetDriverVersion();

      _outputs.SuspendLayout();
      // The controls are copied to an array first because disposing a control also removes it from
      // _outputs.Controls, which would change the collection during the loop.
      foreach (var control in _outputs.Controls.Cast<Control>().ToArray())
      {
        control.Dispose();
      }
      // One GPU gives a row per output; otherwise the combined entry is shown, which exists only
      // when outputs were read, so with none the table stays empty.
      if (_vm.SingleGpu)
      {
        foreach (var info in _vm.DisplayInfos)
        {
          AddRow(info);
        }
      }
      else if (_vm.TwoGpuDisplayInfo != null)
      {
        AddRow(_vm.TwoGpuDisplayInfo);
      }
      _outputs.ResumeLayout();

      _mosaic.Visible = _vm.SingleGpu;
      // If the value differs, setting Checked raises CheckedChanged, which then writes that same
      // value into the new view model.
      _mosaic.Checked = _vm.IsInMosaic;
    }

    private void AddRow(IDisplayInfo info)
    {
      var connection = info.PhysicallyConnected
        ? (info.EdidPresent ? Resources.display_c_edid : Resources.display_c)
        : (info.EdidPresent ? Resources.display_nc_edid : Resources.display_nc);
      var fixEdid = new CheckBox { Text = "Fix EDID", Checked = info.FixEdid, AutoSize = true, Anchor = AnchorStyles.Left };
      var configs = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 280, Anchor = AnchorStyles.Left };
      // The box is filled before SelectedIndexChanged is attached, so the first fill does not
      // write back into info.
      FillConfigurations(configs, info);
      fixEdid.CheckedChanged += (s, e) =>
      {
        info.FixEdid = fixEdid.Checked;
        FillConfigurations(configs, info);
      };
      configs.SelectedIndexChanged += (s, e) => info.SelectedConfiguration = (Models.DisplayConfiguration)configs.SelectedItem;

      _outputs.Controls.AddRange(new Control[]
      {
        Picture(connection),
        Picture(info.IsInUse ? Resources.output_einzeln : Resources.output_einzeln_grau),
        new Label { Text = info.InfoString.ToString(), AutoSize = true, Anchor = AnchorStyles.Left },
        new Label { Text = info.HardwareInfoString.ToString(), AutoSize = true, Anchor = AnchorStyles.Left },
        fixEdid,
        configs,
      });
    }

    private static void FillConfigurations(ComboBox box, IDisplayInfo info)
    {
      // Clearing the items clears the selection too, so the one to show is taken first.
      var selected = info.SelectedConfiguration;
      box.Items.Clear();
      box.Items.AddRange(info.AvailableConfigurations ?? new Models.DisplayConfiguration[0]);
      // The match goes through the item list, which for this type means the very same instance; if
      // that instance is not in the new list, nothing is selected.
      box.SelectedItem = selected;
    }

    private static PictureBox Picture(System.Drawing.Image image)
    {
      return new PictureBox { Image = image, SizeMode = PictureBoxSizeMode.AutoSize, Anchor = AnchorStyles.Left };
    }

    private void ApplyConfiguration()
    {
      // Changing is raised before the service call and Changed only after it returns; if the call
      // throws, neither Changed nor the reload follows.
      DisplayConfigChanging?.Invoke(this, EventArgs.Empty);
      DisplayConfigService.SetDisplayConfiguration(_vm);
      DisplayConfigChanged?.Invoke(this, EventArgs.Empty);
      // Reloads so the rows show the outputs as they are after the change, which discards the old
      // picks.
      LoadConfiguration();
    }
  }
}
