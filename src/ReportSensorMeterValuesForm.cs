/*
 * Shows a dialog where sensors sit in a numbered grid of cells, can be moved between cells by drag
 * and drop, and can be marked to report meter values. The form constructor sizes the cells for the
 * screen DPI and builds a Grid. The Grid creates the cells and places each gadget in the cell
 * given by its stored table position. Dragging a name label records the start cell in the Grid,
 * and the drop either moves the label to an empty cell or swaps names and check states with an
 * occupied one. On OK the cells are read back into the gadgets, and a SensorMeterOutputConfig goes
 * to the document only if something changed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

using Label = System.Windows.Forms.Label;
using Cognex.VS03;
using Cognex.Windows.Forms;

namespace Cognex.CheckMate
{
  public class ReportSensorMeterValuesForm : FormBase
  {
    /// <summary>
    /// Document that receives the new output configuration when OK changes at least one sensor.
    /// </summary>
    CheckMateDocument  doc_;

    Grid grid_;

    /// <summary>
    /// Highlight colour for the cell under a drag; it is static so the nested Grid can read it, and
    /// each form constructor sets it.
    /// </summary>
    static internal Color hoverColor_;

    public ReportSensorMeterValuesForm(CheckMateDocument doc, ObservableCollection<Detector> sensors)
    {
      InitializeComponent();

      // Default cell size in pixels; labelIndexWidth is the width of the left column in each cell,
      // which holds the index label above the check box.
      int cellHeight = 40;
      int cellWidth = 115;
      int labelIndexWidth = 28;

      int numOfCols = 8;
      doc_ = doc;
      hoverColor_ = System.Drawing.Color.YellowGreen;

      using (Graphics g = CreateGraphics())
      {
        // Only at exactly 120 DPI are the cells made wider and taller; every other DPI keeps the
        // defaults above.
        if (g.DpiX == 120.0f)
        {
          cellWidth = 129;
          labelIndexWidth = 42;
        }
        if (g.DpiX == 120.0f)
          cellHeight = 54;
      }

      btnOk_.Click += this.OnOKClicked;

      // Row count is the ceiling of MaxNoOfGadgets / numOfCols. For example, 30 slots over 8
      // columns give 3 full rows, plus 1 row for the 6 left over, so 4 rows.
      int numOfRows = Detector.MaxNoOfGadgets / numOfCols;
      if (Detector.MaxNoOfGadgets % numOfCols != 0)
        ++numOfRows;
      
      grid_ = new Grid(doc.PartFinder, sensors, panelForTheGrid_, toolTip_, numOfCols, numOfRows, cellWidth, cellHeight, labelIndexWidth);
      // The panel is as wide as all columns plus a vertical scroll bar, so only vertical scrolling
      // is needed; the inlay and bottom panels follow this width.
      panelForTheGrid_.Width = numOfCols * cellWidth + SystemInformation.VerticalScrollBarWidth;
      inlayPanel_.Width = panelForTheGrid_.Width + inlayPanel_.Padding.Left + inlayPanel_.Padding.Right;
      bottomLayoutPanel_.Width = inlayPanel_.Width;
      this.MouseEnter += new EventHandler(OnMouseEnter);
    }

    private void OnMouseEnter(object sender, EventArgs e)
    {
      panelForTheGrid_.Focus();
    }

    /// <summary>
    /// cell.Index - 1 is the zero-based table position, the inverse of Grid.AddSensor, so cell 11
    /// becomes position 10. Each changed position and each changed report flag adds to the counter.
    /// Nothing happens when no sensor was placed in the grid.
    /// </summary>
    private void OnOKClicked(object sender, EventArgs e)
    {
      Dictionary<string, Gadget> map = grid_.SensorsMap();
      if (map.Count == 0)
        return;

      SensorMeterOutputConfig config = new SensorMeterOutputConfig();
      // Sized to the number of placed sensors; moves and swaps keep the same set of label names,
      // so every name in the map still appears on some cell.
      config.positions = new PositionOfSensorMeter[map.Count];
      int numberOfChanggedSensors = 0;
      int indexInContainer = 0;
      // foreach over Cell[col, row] walks every row of column 0 before column 1, so positions are
      // filled in column order, not by cell index. Cells that were never created are skipped.
      foreach (Cell cell in grid_.Cells)
      {
        if (cell == null)
          continue;
        if (cell.SensorNameLabel != null && map.ContainsKey(cell.SensorNameLabel.Text))
        {
          Gadget g = map[cell.SensorNameLabel.Text];
          if (g.PosInSensorMeterTable != cell.Index - 1)
          {
            g.SilentSetSensorMeterTableIndex(cell.Index - 1);
            ++numberOfChanggedSensors;
          }
        // A cell past the reportable range keeps its check box forced off, so moving a sensor
        // there clears ReportMeterValues.
        if (g.ReportMeterValues != cell.ReportCheckBox.Checked)
          {
            g.ReportMeterValues = cell.ReportCheckBox.Checked;
            ++numberOfChanggedSensors;
          }
          config.positions[indexInContainer] = new PositionOfSensorMeter(g);
          ++indexInContainer;
        }
      }

      // With no changes the document is left alone, even though config was filled.
      if (numberOfChanggedSensors == 0)
        return;
 
      doc_.SetSensorMeterOutputConfig(config);
    }

    protected override void OnGiveFeedback(System.Windows.Forms.GiveFeedbackEventArgs gfbEvent)
    {
      // Always call the base because it's 'associated'
      //  with Events in the C# sense.
      base.OnGiveFeedback(gfbEvent);
    }

    /// <summary>
    /// Disposes the designer container, which owns the tool tip, before the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Controls take their text and placement from the form's resources. The bottom panel holds the
    /// two LCD text areas in columns 0 and 1, and Cancel and OK in columns 3 and 4; those buttons
    /// close the dialog with their DialogResult.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportSensorMeterValuesForm));
      this.btnCancel_ = new Cognex.Windows.Forms.CustomButton();
      this.btnOk_ = new Cognex.Windows.Forms.CustomButton();
      this.lcdInstruction_ = new Cognex.Windows.Forms.CustomMultilineLcd();
      this.panelForTheGrid_ = new System.Windows.Forms.Panel();
      this.inlayPanel_ = new Cognex.Windows.Forms.CustomInlayPanel();
      this.customMultilineLcd1 = new Cognex.Windows.Forms.CustomMultilineLcd();
      this.toolTip_ = new System.Windows.Forms.ToolTip(this.components);
      this.bottomLayoutPanel_ = new Cognex.Windows.Forms.CustomTableLayoutPanel();
      this.inlayPanel_.SuspendLayout();
      this.bottomLayoutPanel_.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnCancel_
      // 
      resources.ApplyResources(this.btnCancel_, "btnCancel_");
      this.btnCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel_.Name = "btnCancel_";
      this.btnCancel_.UseVisualStyleBackColor = true;
      // 
      // btnOk_
      // 
      resources.ApplyResources(this.btnOk_, "btnOk_");
      this.btnOk_.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk_.Name = "btnOk_";
      this.btnOk_.UseVisualStyleBackColor = true;
      // 
      // lcdInstruction_
      // 
      resources.ApplyResources(this.lcdInstruction_, "lcdInstruction_");
      this.lcdInstruction_.MaximumSize = new System.Drawing.Size(180, 0);
      this.lcdInstruction_.MinimumSize = new System.Drawing.Size(180, 0);
      this.lcdInstruction_.Name = "lcdInstruction_";
      // 
      // panelForTheGrid_
      // 
      this.panelForTheGrid_.AllowDrop = true;
      resources.ApplyResources(this.panelForTheGrid_, "panelForTheGrid_");
      this.panelForTheGrid_.Name = "panelForTheGrid_";
      // 
      // inlayPanel_
      // 
      resources.ApplyResources(this.inlayPanel_, "inlayPanel_");
      this.inlayPanel_.Controls.Add(this.panelForTheGrid_);
      this.inlayPanel_.Name = "inlayPanel_";
      // 
      // customMultilineLcd1
      // 
      resources.ApplyResources(this.customMultilineLcd1, "customMultilineLcd1");
      this.customMultilineLcd1.MaximumSize = new System.Drawing.Size(180, 0);
      this.customMultilineLcd1.MinimumSize = new System.Drawing.Size(180, 0);
      this.customMultilineLcd1.Name = "customMultilineLcd1";
      // 
      // bottomLayoutPanel_
      // 
      resources.ApplyResources(this.bottomLayoutPanel_, "bottomLayoutPanel_");
      this.bottomLayoutPanel_.BackColor = System.Drawing.Color.Transparent;
      this.bottomLayoutPanel_.Controls.Add(this.lcdInstruction_, 0, 0);
      this.bottomLayoutPanel_.Controls.Add(this.customMultilineLcd1, 1, 0);
      this.bottomLayoutPanel_.Controls.Add(this.btnCancel_, 3, 0);
      this.bottomLayoutPanel_.Controls.Add(this.btnOk_, 4, 0);
      this.bottomLayoutPanel_.Name = "bottomLayoutPanel_";
      // 
      // ReportSensorMeterValuesForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
      this.Controls.Add(this.bottomLayoutPanel_);
      this.Controls.Add(this.inlayPanel_);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ReportSensorMeterValuesForm";
      this.ShowInTaskbar = false;
      this.inlayPanel_.ResumeLayout(false);
      this.bottomLayoutPanel_.ResumeLayout(false);
      this.bottomLayoutPanel_.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private Cognex.Windows.Forms.CustomButton btnCancel_;
    private Cognex.Windows.Forms.CustomButton btnOk_;
    private Cognex.Windows.Forms.CustomMultilineLcd lcdInstruction_;
    private System.Windows.Forms.Panel panelForTheGrid_;
    private Cognex.Windows.Forms.CustomInlayPanel inlayPanel_;
    private Cognex.Windows.Forms.CustomMultilineLcd customMultilineLcd1;
    private System.Windows.Forms.ToolTip toolTip_;
    private System.ComponentModel.IContainer components;
    private Cognex.Windows.Forms.CustomTableLayoutPanel bottomLayoutPanel_;

    /// <summary>
    /// One numbered slot of the grid: a bordered panel that holds an index label, then a report
    /// check box, then a sensor name label once a sensor is placed. The properties find these
    /// children by position, so this creation order must be kept. Cells numbered above
    /// kNumberOfReportableSensors are drawn darker, and their check box stays unchecked and
    /// disabled.
    /// </summary>
    internal class Cell
    {
      private const int kNumberOfMaxControls = 3;
      /// <summary>
      /// Cells with a higher index cannot report: SetReportCheckBoxEnabled and
      /// SetReportCheckBoxChecked force false for them.
      /// </summary>
      private const int kNumberOfReportableSensors = 26;

      /// <summary>
      /// Child position in panel_.Controls, shared by all cells; it matches the order in which
      /// CreateIndexLabel, CreateCheckBox and CreateSensorNameLabel add the controls.
      /// </summary>
      private static readonly Dictionary<string, int> controlIndexOnPanel = new Dictionary<string, int>();
      private static int firstColumnWidth_;
      private static Point sensorNameLabelLocation_;
      private readonly Color kOriginalBackColor_;
      private Panel panel_;
      private int index_;

      static Cell()
      {
        controlIndexOnPanel.Add("IndexLabel", 0);
        controlIndexOnPanel.Add("CheckBox", 1);
        controlIndexOnPanel.Add("SensorNameLabel", 2);
      }
      /// <summary>
      /// Shared by every cell and read when children are created, so it must be set before the
      /// first cell is built; the name label goes 3 px right of the first column and 9 px down.
      /// </summary>
      internal static int FirstColumnWidth
      {
        set { firstColumnWidth_ = value; sensorNameLabelLocation_ = new Point(firstColumnWidth_ + 3, 9); }
      }

      internal Cell(int col, int row, int width, int height)
      {
        // One-based number in row-major order with a fixed 8 columns, matching numOfCols in the
        // form; col 2, row 1 gives 11.
        index_ = row * 8 + col + 1;

        CreateBackgroundPanel(col, row, width, height);
        CreateIndexLabel();
        CreateCheckBox(col, row);

        // Taken after CreateBackgroundPanel, so a non-reportable cell's original colour is the
        // dark one, and drag highlights restore to it.
        kOriginalBackColor_ = panel_.BackColor;
      }

      internal void CreateBackgroundPanel(int col, int row, int width, int height)
      {
        panel_ = new Panel();
        panel_.Location = new Point(col * width, row * height);
        panel_.Size = new Size(width, height);
        panel_.BorderStyle = BorderStyle.FixedSingle;
        panel_.Margin = new Padding(0);
        panel_.AllowDrop = true;
        if (kNumberOfReportableSensors < index_)
          panel_.BackColor = Color.FromKnownColor(KnownColor.ControlDark);
      }

      internal void CreateIndexLabel()
      {
        // The label is added only to an empty panel, so it stays at child index 0.
        if (panel_.Controls.Count != 0)
          return;

        Label lbl = new Label();
        lbl.Text = index_.ToString() + ".";
        lbl.Location = new Point(0, 1);
        lbl.Size = new Size(firstColumnWidth_, panel_.Height/2);
        // Left padding shrinks as the text grows, so the numbers line up toward the right: "5."
        // gives 2*(4-2)=4 px and "26." gives 2 px.
        lbl.Padding = new Padding(2 * (4 - lbl.Text.Length), 5, 0, 0);
        lbl.Anchor = AnchorStyles.None;
        lbl.BackColor = Color.LightBlue;
        lbl.AllowDrop = true;
        panel_.Controls.Add(lbl);
      }

      internal void CreateCheckBox(int col, int row)
      {
        CheckBox checkBox = new CheckBox();
        // Lower half of the first column, under the index label; it stays disabled until a sensor
        // is placed in the cell.
        checkBox.Location = new Point(0, panel_.Height/2);
        checkBox.Size = new Size(firstColumnWidth_ - 1, panel_.Height/2);
        checkBox.Padding = new Padding(5, 0, 0, 0);
        checkBox.BackColor = Color.LightBlue;
        checkBox.Enabled = false;
        panel_.Controls.Add(checkBox);
      }

      internal void CreateSensorNameLabel(string name)
      {
        // The label is added only when exactly the index label and check box are present, so a
        // cell gets at most one name label, at child index 2.
        if (panel_.Controls.Count != 2)
          return;

        Label lbl = new Label();
        lbl.Text = name;
        lbl.Location = sensorNameLabelLocation_;
        lbl.Size = new Size(panel_.Width - firstColumnWidth_ - 3, panel_.Height);
        lbl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lbl.AllowDrop = true;
        lbl.AutoEllipsis = true;
        lbl.Padding = new Padding(0);
        lbl.Margin = new Padding(0);
        panel_.Controls.Add(lbl);

        // Enables the box, though a non-reportable cell still keeps it disabled.
        SetReportCheckBoxEnabled(true);
      }

      internal void SetLabelToolTip(ToolTip toolTip)
      {
        if (SensorNameLabel == null)
          return;

        toolTip.SetToolTip(SensorNameLabel, SensorNameLabel.Text);
      }

      /// <summary>
      /// Replaces any current name label with lbl at child index 2. Adding lbl to this panel
      /// removes it from its old parent, which leaves the source cell with two children.
      /// </summary>
      internal void SetSensorNameLabel(Label lbl)
      {
        if (panel_.Controls.Count == kNumberOfMaxControls)
          panel_.Controls.RemoveAt(controlIndexOnPanel["SensorNameLabel"]);
        lbl.Location = sensorNameLabelLocation_;
        panel_.Controls.Add(lbl);
      }

      internal void SetCheckBox(bool isChecked)
      {
        SetReportCheckBoxEnabled(true);
        SetReportCheckBoxChecked(isChecked);
      }

    // Property

      internal Label IndexLabel
      {
        get 
        {
          // Returns null when the panel has too few children, which is how SensorNameLabel reports
          // an empty cell.
          if (controlIndexOnPanel["IndexLabel"] >= panel_.Controls.Count)
            return null;
          return panel_.Controls[controlIndexOnPanel["IndexLabel"]] as Label; 
        }
      }

      internal CheckBox ReportCheckBox
      {
        get 
        {
          if (controlIndexOnPanel["CheckBox"] >= panel_.Controls.Count)
            return null;
          return panel_.Controls[controlIndexOnPanel["CheckBox"]] as CheckBox; 
        }
      }

      internal Label SensorNameLabel
      {
        get 
        {
          if (controlIndexOnPanel["SensorNameLabel"] >= panel_.Controls.Count)
            return null;
          return panel_.Controls[controlIndexOnPanel["SensorNameLabel"]] as Label; 
        }
      }

      internal Color OriginalBackColor { get { return kOriginalBackColor_; } }

      internal void SetReportCheckBoxEnabled(bool enable)
      { ReportCheckBox.Enabled = index_ > kNumberOfReportableSensors ? false : enable; }
      internal void SetReportCheckBoxChecked(bool check)
      { ReportCheckBox.Checked = index_ > kNumberOfReportableSensors ? false : check; }

      internal Panel Panel { get { return panel_; } }
      internal int Index { get { return index_; } }
    }
    
    /// <summary>
    /// Builds the cells on the grid panel, places gadgets by table position and runs the drag and
    /// drop that rearranges them. dragStartCell_ is set by OnItemDrag for the duration of
    /// DoDragDrop, which returns only after the enter, over, leave and drop handlers have run.
    /// sensorsToReport_ holds only gadgets that were placed in a cell, keyed by name.
    /// </summary>
    internal class Grid
    {
      private Dictionary<string, Gadget> sensorsToReport_;
      private Panel panelUnderTheGrid_;
      private ToolTip toolTip_;
      private Cell[,] cells_;
      private Cell dragStartCell_;
      private int numberOfCols_;
      private int numberOfRows_;
      private int colWidth_;
      private int rowHeight_;
      /// <summary>
      /// Colour to restore on drag leave, taken from the cell under the pointer in OnDragOver.
      /// </summary>
      private Color draggedOverOrigBackColor_;

      internal Grid(PartFinderGadget partFinder, ObservableCollection<Detector> sensors, Panel panel, ToolTip toolTip, int numberOfColumns, int numberOfRows, int colWidth, int rowHeight, int labelIndewWidth)
      {
        toolTip_ = toolTip;
        // Set before any cell is created, because Cell sizes its children from it.
        Cell.FirstColumnWidth = labelIndewWidth;

        panelUnderTheGrid_ = panel;
        numberOfCols_ = numberOfColumns;
        numberOfRows_ = numberOfRows;
        colWidth_ = colWidth;
        rowHeight_ = rowHeight;
        cells_ = new Cell[numberOfColumns, numberOfRows];
        for (int rowIndex = 0; rowIndex < numberOfRows_; ++rowIndex)
        {
          for (int colIndex = 0; colIndex < numberOfCols_; ++colIndex)
          {
            // Stops at the last gadget slot; the break leaves only this row, but every later row
            // is also past the limit, so those cells stay null.
            if (rowIndex * numberOfCols_ + colIndex + 1 > Detector.MaxNoOfGadgets)
              break;
            CreateCell(colIndex, rowIndex);
          }
        }

        sensorsToReport_ = new Dictionary<string, Gadget>();
        // Only gadgets that AddSensor placed join the map; Dictionary.Add throws if two of them
        // share a name.
        if (partFinder != null && AddSensor(partFinder))
          sensorsToReport_.Add(partFinder.Name, partFinder);
        foreach (Detector s in sensors)
        {
          if (AddSensor(s))
            sensorsToReport_.Add(s.Name, s);
        }
      }

      internal Cell[,] Cells{ get { return cells_; } }

      internal Dictionary<string, Gadget> SensorsMap()
      {
        return sensorsToReport_;
      }

      /// <summary>
      /// Places a gadget in the cell for its zero-based table position, with col = pos % cols and
      /// row = pos / cols; position 10 with 8 columns lands in column 2, row 1 (cell 11). A null
      /// gadget, a position of -1 or a row past the grid returns false.
      /// </summary>
      internal bool AddSensor(Gadget gadget)
      {
        if (gadget == null)
          return false;

        int colIndex;
        int rowIndex;
        if (gadget.PosInSensorMeterTable != -1)
        {
          colIndex = gadget.PosInSensorMeterTable % numberOfCols_;
          rowIndex = (gadget.PosInSensorMeterTable / numberOfCols_);
          if (numberOfRows_ > rowIndex)
          {
            Cell cell = cells_[colIndex, rowIndex];
            cell.SetCheckBox(gadget.ReportMeterValues);
            cell.CreateSensorNameLabel(gadget.Name);
            cell.SetLabelToolTip(toolTip_);
            // Only the name label starts drags; it also takes drop handlers, and it keeps all of
            // these when it is later moved to another cell.
            cell.SensorNameLabel.MouseDown += OnItemDrag;
            cell.SensorNameLabel.DragEnter += OnDragEnter;
            cell.SensorNameLabel.DragOver += OnDragOver;
            cell.SensorNameLabel.DragLeave += OnDragLeave;
            cell.SensorNameLabel.DragDrop += OnDragDropHandler;
            return true;
          }
          return false;
        }
        return false;
      }

      private void CreateCell(int col, int row)
      {
        Cell cell = new Cell(col, row, colWidth_, rowHeight_);
        SetupCellEventHandlers(cell);
        cells_[col, row] = cell;
        panelUnderTheGrid_.Controls.Add(cell.Panel);
      }

      private void SetupCellEventHandlers(Cell cell)
      {
        // Every existing child gets the drop handlers, so a drop anywhere in the cell is accepted;
        // the name label is wired in AddSensor.
        cell.Panel.DragEnter += new DragEventHandler(this.OnDragEnter);
        cell.Panel.DragDrop += new DragEventHandler(this.OnDragDropHandler);
        cell.Panel.DragOver += new DragEventHandler(this.OnDragOver);
        cell.Panel.DragLeave += OnDragLeave;
        
        cell.ReportCheckBox.DragEnter += new DragEventHandler(this.OnDragEnter);
        cell.ReportCheckBox.DragDrop += new DragEventHandler(this.OnDragDropHandler);
        cell.ReportCheckBox.DragOver += new DragEventHandler(this.OnDragOver);
        cell.ReportCheckBox.DragLeave += this.OnDragLeave;

        cell.IndexLabel.DragEnter += new DragEventHandler(this.OnDragEnter);
        cell.IndexLabel.DragDrop += new DragEventHandler(this.OnDragDropHandler);
        cell.IndexLabel.DragOver += new DragEventHandler(this.OnDragOver);
        cell.IndexLabel.DragLeave += this.OnDragLeave;
      }

      /// <summary>
      /// The source check state is read before the source box is cleared and disabled, so the
      /// target inherits it; a target past the reportable range still ends up unchecked.
      /// </summary>
      private void MoveLabelToCell(System.Windows.Forms.Label lbl, Cell targetCell)
      {
        targetCell.SetSensorNameLabel(lbl);
        targetCell.SetCheckBox(dragStartCell_.ReportCheckBox.Checked);

        dragStartCell_.SetReportCheckBoxChecked(false);
        dragStartCell_.SetReportCheckBoxEnabled(false);
      }

      /// <summary>
      /// Only the texts and check states change places; the label controls and their handlers stay
      /// in their own cells.
      /// </summary>
      private void SwapLabelBetweenCells(Cell sourceCell, Cell targetCell)
      {
        string tmp = sourceCell.SensorNameLabel.Text;
        sourceCell.SensorNameLabel.Text = targetCell.SensorNameLabel.Text;
        targetCell.SensorNameLabel.Text = tmp;

        bool checkState = sourceCell.ReportCheckBox.Checked;
        sourceCell.SetReportCheckBoxChecked(targetCell.ReportCheckBox.Checked);
        targetCell.SetReportCheckBoxChecked(checkState);
      }

      private Cell GetCellFromCoordinate(int x, int y)
      {
        System.Drawing.Point pt = panelUnderTheGrid_.PointToClient(new Point(x, y));
        int Ypos = pt.Y;
        // the grid panel is scrolled -> in order to get the right Y coordinate we need to figure out the ammount of pixel that we need to scrolled
        // AutoScrollPosition shows how many pixel we scrolled..
        System.Drawing.Point curPos = panelUnderTheGrid_.AutoScrollPosition;
        pt.Y = Ypos - curPos.Y;
        // Integer division picks the cell: scrolled down 80 px, a client Y of 30 becomes 110,
        // which is row 2 with 40 px rows. X is used unchanged because the panel is sized to avoid
        // horizontal scrolling.
        int c = pt.X / colWidth_;
        int r = pt.Y / rowHeight_;
        return cells_[c, r];
      }

      /// <summary>
      /// Left-button move drag of a name label. DoDragDrop returns only after the drop or cancel,
      /// so dragStartCell_ is valid in every handler during the drag and is cleared afterwards.
      /// </summary>
      private void OnItemDrag(object sender, MouseEventArgs e)
      {
        if (e.Button != MouseButtons.Left)
          return;

        Control ctr = (Control)sender;
        Point ml = ctr.PointToScreen(new Point(e.X, e.Y));
        dragStartCell_ = GetCellFromCoordinate(ml.X, ml.Y);

        ctr.DoDragDrop(sender, DragDropEffects.Move);
        dragStartCell_ = null;
      }

      private void OnDragEnter(object sender, DragEventArgs e)
      {
        // Only a drag that started from a placed label carries a Label and is accepted as a move.
        if (dragStartCell_ != null && dragStartCell_.SensorNameLabel != null && e.Data.GetDataPresent(typeof(Label)))
          e.Effect = DragDropEffects.Move;
        else
          e.Effect = DragDropEffects.None;
      }

      private void OnDragOver(object sender, DragEventArgs e)
      {
        // Events from the check box or labels go to their parent cell panel, so the whole cell
        // lights up.
        Panel panel = sender as Panel;
        if (panel == null)
          panel = ((Control)sender).Parent as Panel;
        panel.BackColor = hoverColor_;
        Cell cell = GetCellFromCoordinate(e.X, e.Y);
        draggedOverOrigBackColor_ = cell.OriginalBackColor;
      }

      private void OnDragLeave(object sender, EventArgs e)
      {
        Panel panel = sender as Panel;
        if (panel == null)
          panel = ((Control)sender).Parent as Panel;
        panel.BackColor = draggedOverOrigBackColor_;
      }
  
      private void OnDragDropHandler(object sender, DragEventArgs e)
      {
        if (dragStartCell_ == null || dragStartCell_.SensorNameLabel == null)
          return;
        Cell targetCell = GetCellFromCoordinate(e.X, e.Y);
        // A drop on an empty cell moves the label. A drop on an occupied cell swaps names and
        // check states; dropping on the start cell itself swaps with itself and changes nothing.
        if (targetCell.SensorNameLabel == null)
          MoveLabelToCell(dragStartCell_.SensorNameLabel, targetCell);
        else
          SwapLabelBetweenCells(dragStartCell_, targetCell);
        // The drop ends the hover on this cell, so its original colour is restored here.
        targetCell.Panel.BackColor = targetCell.OriginalBackColor;
      }
    }
  }
}
