/*
 * Shows a grid of check boxes, one per sensor output line, for choosing which outputs get a
 * part-finder-failure override. The two-argument constructor addresses each box by output index
 * through GetCheckBox, then labels it, shows or hides it from the sensor's line counts, and loads
 * its checked state from the document. OK writes the states back to the document and closes.
 * Cancel closes the form through its DialogResult without writing anything. InitializeComponent
 * must run before GetCheckBox, because it builds the grid.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Cognex.CheckMate.Properties;
using Cognex.Windows.Forms;
using Cognex.VS03;

namespace Cognex.CheckMate
{
    public class PartFinderFailureOverrideForm : FormBase
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless one leaves both unset, and
        /// OnOKClick reads both.
        /// </summary>
        Sensor sensor_;
        CheckMateDocument document_;
        private System.ComponentModel.IContainer components = null;
        private Cognex.Windows.Forms.CustomCheckBox checkBox1;
        private Cognex.Windows.Forms.CustomCheckBox checkBox2;
        private Cognex.Windows.Forms.CustomCheckBox checkBox3;
        private Cognex.Windows.Forms.CustomCheckBox checkBox4;
        private Cognex.Windows.Forms.CustomCheckBox checkBox5;
        private Cognex.Windows.Forms.CustomCheckBox checkBox6;
        private Cognex.Windows.Forms.CustomCheckBox checkBox7;
        private Cognex.Windows.Forms.CustomCheckBox checkBox8;
        private Cognex.Windows.Forms.CustomButton cmdOK_;
        private Cognex.Windows.Forms.CustomButton cmdCancel_;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Cognex.Windows.Forms.CustomPanel customPanel1;
        private Cognex.Windows.Forms.CustomMultilineLcd customMultiLineLcd1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// A box's cell position in this grid encodes its output index, filled column by column.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tblOutputs_;
        private Cognex.Windows.Forms.CustomCheckBox checkBox13;
        private Cognex.Windows.Forms.CustomCheckBox checkBox11;
        private Cognex.Windows.Forms.CustomCheckBox checkBox10;
        private Cognex.Windows.Forms.CustomCheckBox checkBox9;
        private Cognex.Windows.Forms.CustomCheckBox checkBox14;
        private Cognex.Windows.Forms.CustomCheckBox checkBox24;
        private Cognex.Windows.Forms.CustomCheckBox checkBox12;
        private Cognex.Windows.Forms.CustomCheckBox checkBox15;
        private Cognex.Windows.Forms.CustomCheckBox checkBox16;
        private Cognex.Windows.Forms.CustomCheckBox checkBox17;
        private Cognex.Windows.Forms.CustomCheckBox checkBox18;
        private Cognex.Windows.Forms.CustomCheckBox checkBox19;
        private Cognex.Windows.Forms.CustomCheckBox checkBox20;
        private Cognex.Windows.Forms.CustomCheckBox checkBox21;
        private Cognex.Windows.Forms.CustomCheckBox checkBox22;
        private Cognex.Windows.Forms.CustomCheckBox checkBox23;
        private Cognex.Windows.Forms.CustomCheckBox checkBox25_;
        private Cognex.Windows.Forms.CustomCheckBox checkBox26_;
        private Cognex.Windows.Forms.CustomCheckBox checkBox28_;
        private Cognex.Windows.Forms.CustomCheckBox checkBox27_;
    
        /// <summary>
        /// Builds only the controls, without loading any override state.
        /// </summary>
        public PartFinderFailureOverrideForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps an index to a cell column by column. With 14 rows, index 15 gives column 1, row 1.
        /// </summary>
        CheckBox GetCheckBox(int outputNumber)
        {
            int col = outputNumber / tblOutputs_.RowCount;
            int row = outputNumber % tblOutputs_.RowCount;
            return (CheckBox)tblOutputs_.GetControlFromPosition(col, row);
        }

        public PartFinderFailureOverrideForm(CheckMateDocument document, Sensor sensor)
        {
            InitializeComponent();
            document_ = document;
            sensor_ = sensor;
            // Index 1 is the discrete line count and index 2 the virtual count. The job numbers the
            // virtual outputs after its 8 discrete ones: 4 and 8 give D0..D3, then V0..V7 at 8..15.
            int[] numOutputs = sensor_.GetDetailedNumOutputLines();
            // Virtual outputs always start at index 8, whatever the discrete count, so D and V
            // labels never shift.
            int minVariableIndex = 8;
            // This is an exclusive end. With 8 virtual lines it is 16, so the boxes from 16 up
            // stay hidden.
            int visibleOutputIndex = minVariableIndex + numOutputs[2];
            for (int i = 0; i < tblOutputs_.RowCount * tblOutputs_.ColumnCount; ++i)
            {
                if (i < minVariableIndex)
                {
                    GetCheckBox(i).Text = "D" + i.ToString() + ":";
                }
                else if (i < minVariableIndex + 8)
                {
                    GetCheckBox(i).Text = "V" + (i - minVariableIndex).ToString() + ":";
                }
                else
                {
                    GetCheckBox(i).Text = "V" + (i - minVariableIndex).ToString() + ":";
                }
                // A box shows if it is a real discrete line or a real virtual line. With counts 4
                // and 8, D4..D7 are hidden and V0..V7 are shown.
                GetCheckBox(i).Visible = (i < numOutputs[1] || i >= minVariableIndex && i < visibleOutputIndex);
                GetCheckBox(i).Checked = document_.GetPartFinderFailureOverride(i);
            }

            // D0 is only hidden here. Its loaded state is still written back on OK.
            if (document.useExternalIllumination)
            {
                GetCheckBox(0).Visible = false;
            }
        }


        void OnOKClick(object sender, EventArgs e)
        {
            int[] numOutputs = sensor_.GetDetailedNumOutputLines();
            // Caps the range at the document's output count. With 8 virtual lines and 12 outputs,
            // indices 0..11 are written.
            int visibleOutputIndex = Math.Min(8 + numOutputs[2], document_.NumberOfOutputs);
            for (int i = 0; i < visibleOutputIndex; ++i)
            {
                // Hidden boxes below the cap are also written, carrying back the state they were
                // loaded with.
                document_.SetPartFinderFailureOverride(i, GetCheckBox(i).Checked);
            }
            // Closes directly. The Cancel button closes through its DialogResult and never reaches
            // this handler.
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartFinderFailureOverrideForm));
            this.checkBox1 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox2 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox3 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox4 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox5 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox6 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox7 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox8 = new Cognex.Windows.Forms.CustomCheckBox();
            this.cmdOK_ = new Cognex.Windows.Forms.CustomButton();
            this.cmdCancel_ = new Cognex.Windows.Forms.CustomButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tblOutputs_ = new System.Windows.Forms.TableLayoutPanel();
            this.checkBox26_ = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox9 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox10 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox11 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox12 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox14 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox15 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox16 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox17 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox18 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox19 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox20 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox21 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox22 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox23 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox24 = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox25_ = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox13 = new Cognex.Windows.Forms.CustomCheckBox();
            this.customMultiLineLcd1 = new Cognex.Windows.Forms.CustomMultilineLcd();
            this.customPanel1 = new Cognex.Windows.Forms.CustomPanel();
            this.checkBox28_ = new Cognex.Windows.Forms.CustomCheckBox();
            this.checkBox27_ = new Cognex.Windows.Forms.CustomCheckBox();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tblOutputs_.SuspendLayout();
            this.customPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            resources.ApplyResources(this.checkBox3, "checkBox3");
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            resources.ApplyResources(this.checkBox5, "checkBox5");
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            resources.ApplyResources(this.checkBox8, "checkBox8");
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // cmdOK_
            // 
            resources.ApplyResources(this.cmdOK_, "cmdOK_");
            this.cmdOK_.Name = "cmdOK_";
            this.cmdOK_.UseVisualStyleBackColor = true;
            this.cmdOK_.Click += new System.EventHandler(this.OnOKClick);
            // 
            // cmdCancel_
            // 
            resources.ApplyResources(this.cmdCancel_, "cmdCancel_");
            this.cmdCancel_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel_.Name = "cmdCancel_";
            this.cmdCancel_.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tblOutputs_, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.customMultiLineLcd1, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.cmdCancel_);
            this.flowLayoutPanel1.Controls.Add(this.cmdOK_);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // tblOutputs_
            // 
            resources.ApplyResources(this.tblOutputs_, "tblOutputs_");
            this.tblOutputs_.Controls.Add(this.checkBox1, 0, 0);
            this.tblOutputs_.Controls.Add(this.checkBox2, 0, 1);
            this.tblOutputs_.Controls.Add(this.checkBox3, 0, 2);
            this.tblOutputs_.Controls.Add(this.checkBox4, 0, 3);
            this.tblOutputs_.Controls.Add(this.checkBox5, 0, 4);
            this.tblOutputs_.Controls.Add(this.checkBox6, 0, 5);
            this.tblOutputs_.Controls.Add(this.checkBox7, 0, 6);
            this.tblOutputs_.Controls.Add(this.checkBox8, 0, 7);
            this.tblOutputs_.Controls.Add(this.checkBox9, 0, 8);
            this.tblOutputs_.Controls.Add(this.checkBox10, 0, 9);
            this.tblOutputs_.Controls.Add(this.checkBox11, 0, 10);
            this.tblOutputs_.Controls.Add(this.checkBox12, 0, 11);
            this.tblOutputs_.Controls.Add(this.checkBox13, 0, 12);
            this.tblOutputs_.Controls.Add(this.checkBox14, 0, 13);
            this.tblOutputs_.Controls.Add(this.checkBox15, 1, 0);
            this.tblOutputs_.Controls.Add(this.checkBox16, 1, 1);
            this.tblOutputs_.Controls.Add(this.checkBox17, 1, 2);
            this.tblOutputs_.Controls.Add(this.checkBox18, 1, 3);
            this.tblOutputs_.Controls.Add(this.checkBox19, 1, 4);
            this.tblOutputs_.Controls.Add(this.checkBox20, 1, 5);
            this.tblOutputs_.Controls.Add(this.checkBox21, 1, 6);
            this.tblOutputs_.Controls.Add(this.checkBox22, 1, 7);
            this.tblOutputs_.Controls.Add(this.checkBox23, 1, 8);
            this.tblOutputs_.Controls.Add(this.checkBox24, 1, 9);
            this.tblOutputs_.Controls.Add(this.checkBox25_, 1, 10);
            this.tblOutputs_.Controls.Add(this.checkBox26_, 1, 11);
            this.tblOutputs_.Controls.Add(this.checkBox27_, 1, 12);
            this.tblOutputs_.Controls.Add(this.checkBox28_, 1, 13);
            this.tblOutputs_.Name = "tblOutputs_";
            // 
            // checkBox26_
            // 
            resources.ApplyResources(this.checkBox26_, "checkBox26_");
            this.checkBox26_.Name = "checkBox26_";
            this.checkBox26_.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            resources.ApplyResources(this.checkBox9, "checkBox9");
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            resources.ApplyResources(this.checkBox10, "checkBox10");
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            resources.ApplyResources(this.checkBox11, "checkBox11");
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            resources.ApplyResources(this.checkBox12, "checkBox12");
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            resources.ApplyResources(this.checkBox14, "checkBox14");
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            resources.ApplyResources(this.checkBox15, "checkBox15");
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            resources.ApplyResources(this.checkBox16, "checkBox16");
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            resources.ApplyResources(this.checkBox17, "checkBox17");
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            resources.ApplyResources(this.checkBox18, "checkBox18");
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            resources.ApplyResources(this.checkBox19, "checkBox19");
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox20
            // 
            resources.ApplyResources(this.checkBox20, "checkBox20");
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.UseVisualStyleBackColor = true;
            // 
            // checkBox21
            // 
            resources.ApplyResources(this.checkBox21, "checkBox21");
            this.checkBox21.Name = "checkBox21";
            this.checkBox21.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            resources.ApplyResources(this.checkBox22, "checkBox22");
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            resources.ApplyResources(this.checkBox23, "checkBox23");
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            resources.ApplyResources(this.checkBox24, "checkBox24");
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox25_
            // 
            resources.ApplyResources(this.checkBox25_, "checkBox25_");
            this.checkBox25_.Name = "checkBox25_";
            this.checkBox25_.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            resources.ApplyResources(this.checkBox13, "checkBox13");
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // customMultiLineLcd1
            // 
            resources.ApplyResources(this.customMultiLineLcd1, "customMultiLineLcd1");
            this.customMultiLineLcd1.Name = "customMultiLineLcd1";
            // 
            // customPanel1
            // 
            resources.ApplyResources(this.customPanel1, "customPanel1");
            this.customPanel1.Controls.Add(this.tableLayoutPanel3);
            this.customPanel1.InsetDepth = 0F;
            this.customPanel1.Name = "customPanel1";
            // 
            // checkBox28_
            // 
            resources.ApplyResources(this.checkBox28_, "checkBox28_");
            this.checkBox28_.Name = "checkBox28_";
            this.checkBox28_.UseVisualStyleBackColor = true;
            // 
            // checkBox27_
            // 
            resources.ApplyResources(this.checkBox27_, "checkBox27_");
            this.checkBox27_.Name = "checkBox27_";
            this.checkBox27_.UseVisualStyleBackColor = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImage = global::Cognex.CheckMate.Properties.Resources.Diamond_plate;
            this.Controls.Add(this.customPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PartFinderFailureOverrideForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tblOutputs_.ResumeLayout(false);
            this.tblOutputs_.PerformLayout();
            this.customPanel1.ResumeLayout(false);
            this.customPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
