using System;

namespace ChkBoxCtrl
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem readToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Label msgLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel helpPanel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button helpButton;
        private System.Windows.Forms.Label helpListLabel;
        private System.Windows.Forms.ListBox helpList;
        private System.Windows.Forms.Label xmlIdLabel;
        private System.Windows.Forms.Label boxListLabel;
        private System.Windows.Forms.ListBox boxList;
        private System.Windows.Forms.Button boxListModeButton;
        private System.Windows.Forms.Button setManipAddAboveButton;
        private System.Windows.Forms.Button setManipAddBelowButton;
        private System.Windows.Forms.Label setManipListLabel;
        private System.Windows.Forms.Button setManipUpdateButton;
        private System.Windows.Forms.Button setManipXmlAddButton;
        private System.Windows.Forms.Button setManipDelListButton;
        private System.Windows.Forms.Button setManipDelSelButton;
        private System.Windows.Forms.ListBox setManipList;
        private System.Windows.Forms.Label setListLabel;
        private System.Windows.Forms.Label stateBoxLabel;
        private System.Windows.Forms.ListBox setList;
        private System.Windows.Forms.Button xmlFilterSetListButton;
        private System.Windows.Forms.Button deleteSetListSelButton;
        private System.Windows.Forms.Button deleteSetListButton;
        private System.Windows.Forms.TextBox stateBox;
        private System.Windows.Forms.Button copyFromClipboardButton;
        private System.Windows.Forms.Button copySetsButton;
        private System.Windows.Forms.Button copyMethCallButton;
        private System.Windows.Forms.ToolStripMenuItem zipFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xMLFilereadCheckboxesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addCheckBoxControlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCheckBoxSetsToolStripMenuItem;
        private System.Windows.Forms.Label modeLabel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.modeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addCheckBoxControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCheckBoxSetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zipFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xMLFilereadCheckboxesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msgLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.helpButton = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.stateBox = new System.Windows.Forms.TextBox();
            this.stateBoxLabel = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.setList = new System.Windows.Forms.ListBox();
            this.xmlFilterSetListButton = new System.Windows.Forms.Button();
            this.deleteSetListSelButton = new System.Windows.Forms.Button();
            this.deleteSetListButton = new System.Windows.Forms.Button();
            this.setListLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.setManipList = new System.Windows.Forms.ListBox();
            this.setManipXmlAddButton = new System.Windows.Forms.Button();
            this.setManipDelListButton = new System.Windows.Forms.Button();
            this.setManipDelSelButton = new System.Windows.Forms.Button();
            this.setManipUpdateButton = new System.Windows.Forms.Button();
            this.setManipAddAboveButton = new System.Windows.Forms.Button();
            this.setManipAddBelowButton = new System.Windows.Forms.Button();
            this.setManipListLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.boxList = new System.Windows.Forms.ListBox();
            this.boxListModeButton = new System.Windows.Forms.Button();
            this.xmlIdLabel = new System.Windows.Forms.Label();
            this.boxListLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.copyFromClipboardButton = new System.Windows.Forms.Button();
            this.copySetsButton = new System.Windows.Forms.Button();
            this.copyMethCallButton = new System.Windows.Forms.Button();
            this.helpPanel = new System.Windows.Forms.Panel();
            this.helpList = new System.Windows.Forms.ListBox();
            this.helpListLabel = new System.Windows.Forms.Label();
            this.modeLabel = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.helpPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modeToolStripMenuItem,
            this.readToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(6, 3, 0, 3);
            this.menuStrip1.Size = new System.Drawing.Size(935, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // modeToolStripMenuItem
            // 
            this.modeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addCheckBoxControlToolStripMenuItem,
            this.editCheckBoxSetsToolStripMenuItem});
            this.modeToolStripMenuItem.Enabled = false;
            this.modeToolStripMenuItem.Name = "modeToolStripMenuItem";
            this.modeToolStripMenuItem.Size = new System.Drawing.Size(50, 19);
            this.modeToolStripMenuItem.Text = "Mode";
            this.modeToolStripMenuItem.ToolTipText = "Set the launch from editor mode.";
            // 
            // addCheckBoxControlToolStripMenuItem
            // 
            this.addCheckBoxControlToolStripMenuItem.Name = "addCheckBoxControlToolStripMenuItem";
            this.addCheckBoxControlToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt;
            this.addCheckBoxControlToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.addCheckBoxControlToolStripMenuItem.Text = "Add Check Box Control";
            this.addCheckBoxControlToolStripMenuItem.Click += new System.EventHandler(this.addCheckBoxControlToolStripMenuItem_Click);
            // 
            // editCheckBoxSetsToolStripMenuItem
            // 
            this.editCheckBoxSetsToolStripMenuItem.Name = "editCheckBoxSetsToolStripMenuItem";
            this.editCheckBoxSetsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt;
            this.editCheckBoxSetsToolStripMenuItem.Size = new System.Drawing.Size(235, 22);
            this.editCheckBoxSetsToolStripMenuItem.Text = "Edit Check Box Sets";
            this.editCheckBoxSetsToolStripMenuItem.Click += new System.EventHandler(this.editCheckBoxSetsToolStripMenuItem_Click);
            // 
            // readToolStripMenuItem
            // 
            this.readToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zipFileToolStripMenuItem,
            this.xMLFilereadCheckboxesToolStripMenuItem});
            this.readToolStripMenuItem.Name = "readToolStripMenuItem";
            this.readToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control;
            this.readToolStripMenuItem.Size = new System.Drawing.Size(45, 19);
            this.readToolStripMenuItem.Text = "&Read";
            // 
            // zipFileToolStripMenuItem
            // 
            this.zipFileToolStripMenuItem.Name = "zipFileToolStripMenuItem";
            this.zipFileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Alt;
            this.zipFileToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.zipFileToolStripMenuItem.Text = "Zip File [read checkboxes from XML file]";
            this.zipFileToolStripMenuItem.Click += new System.EventHandler(this.zipFileToolStripMenuItem_Click);
            // 
            // xMLFilereadCheckboxesToolStripMenuItem
            // 
            this.xMLFilereadCheckboxesToolStripMenuItem.Name = "xMLFilereadCheckboxesToolStripMenuItem";
            this.xMLFilereadCheckboxesToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt;
            this.xMLFilereadCheckboxesToolStripMenuItem.Size = new System.Drawing.Size(322, 22);
            this.xMLFilereadCheckboxesToolStripMenuItem.Text = "XML File [read checkboxes]";
            this.xMLFilereadCheckboxesToolStripMenuItem.Click += new System.EventHandler(this.xMLFilereadCheckboxesToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(37, 19);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // msgLabel
            // 
            this.msgLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.msgLabel.BackColor = System.Drawing.Color.LightGray;
            this.msgLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.msgLabel.Location = new System.Drawing.Point(0, 29);
            this.msgLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(935, 19);
            this.msgLabel.TabIndex = 1;
            this.msgLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Location = new System.Drawing.Point(13, 58);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 440);
            this.panel1.TabIndex = 2;
            // 
            // panel8
            // 
            this.panel8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.helpButton);
            this.panel8.Location = new System.Drawing.Point(472, 355);
            this.panel8.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(161, 52);
            this.panel8.TabIndex = 4;
            // 
            // helpButton
            // 
            this.helpButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.helpButton.BackColor = System.Drawing.Color.LightGray;
            this.helpButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.helpButton.ForeColor = System.Drawing.Color.Blue;
            this.helpButton.Location = new System.Drawing.Point(10, 9);
            this.helpButton.Margin = new System.Windows.Forms.Padding(0);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(138, 32);
            this.helpButton.TabIndex = 0;
            this.helpButton.Text = "Button/List Help";
            this.helpButton.UseVisualStyleBackColor = false;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // panel7
            // 
            this.panel7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.stateBox);
            this.panel7.Controls.Add(this.stateBoxLabel);
            this.panel7.Location = new System.Drawing.Point(784, 143);
            this.panel7.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(90, 56);
            this.panel7.TabIndex = 3;
            // 
            // stateBox
            // 
            this.stateBox.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stateBox.Location = new System.Drawing.Point(4, 26);
            this.stateBox.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.stateBox.Name = "stateBox";
            this.stateBox.Size = new System.Drawing.Size(78, 23);
            this.stateBox.TabIndex = 1;
            // 
            // stateBoxLabel
            // 
            this.stateBoxLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.stateBoxLabel.BackColor = System.Drawing.Color.LightGray;
            this.stateBoxLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stateBoxLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.stateBoxLabel.Location = new System.Drawing.Point(0, 0);
            this.stateBoxLabel.Margin = new System.Windows.Forms.Padding(0);
            this.stateBoxLabel.Name = "stateBoxLabel";
            this.stateBoxLabel.Size = new System.Drawing.Size(88, 23);
            this.stateBoxLabel.TabIndex = 0;
            this.stateBoxLabel.Text = "State Box";
            this.stateBoxLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.setList);
            this.panel6.Controls.Add(this.xmlFilterSetListButton);
            this.panel6.Controls.Add(this.deleteSetListSelButton);
            this.panel6.Controls.Add(this.deleteSetListButton);
            this.panel6.Controls.Add(this.setListLabel);
            this.panel6.Location = new System.Drawing.Point(343, 43);
            this.panel6.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(407, 257);
            this.panel6.TabIndex = 2;
            // 
            // setList
            // 
            this.setList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setList.Font = new System.Drawing.Font("Arial", 10F);
            this.setList.FormattingEnabled = true;
            this.setList.HorizontalScrollbar = true;
            this.setList.IntegralHeight = false;
            this.setList.ItemHeight = 16;
            this.setList.Location = new System.Drawing.Point(-2, 22);
            this.setList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setList.Name = "setList";
            this.setList.Size = new System.Drawing.Size(407, 190);
            this.setList.TabIndex = 11;
            this.setList.Click += new System.EventHandler(this.setList_Click);
            this.setList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.setList_DrawItem);
            // 
            // xmlFilterSetListButton
            // 
            this.xmlFilterSetListButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xmlFilterSetListButton.BackColor = System.Drawing.Color.LightGray;
            this.xmlFilterSetListButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xmlFilterSetListButton.ForeColor = System.Drawing.Color.Blue;
            this.xmlFilterSetListButton.Location = new System.Drawing.Point(282, 218);
            this.xmlFilterSetListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.xmlFilterSetListButton.Name = "xmlFilterSetListButton";
            this.xmlFilterSetListButton.Size = new System.Drawing.Size(116, 32);
            this.xmlFilterSetListButton.TabIndex = 10;
            this.xmlFilterSetListButton.Text = "XML Filter";
            this.xmlFilterSetListButton.UseVisualStyleBackColor = false;
            this.xmlFilterSetListButton.Click += new System.EventHandler(this.xmlFilterSetListButton_Click);
            // 
            // deleteSetListSelButton
            // 
            this.deleteSetListSelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deleteSetListSelButton.BackColor = System.Drawing.Color.LightGray;
            this.deleteSetListSelButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.deleteSetListSelButton.ForeColor = System.Drawing.Color.Blue;
            this.deleteSetListSelButton.Location = new System.Drawing.Point(144, 218);
            this.deleteSetListSelButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.deleteSetListSelButton.Name = "deleteSetListSelButton";
            this.deleteSetListSelButton.Size = new System.Drawing.Size(116, 32);
            this.deleteSetListSelButton.TabIndex = 9;
            this.deleteSetListSelButton.Text = "Delete Selection";
            this.deleteSetListSelButton.UseVisualStyleBackColor = false;
            this.deleteSetListSelButton.Click += new System.EventHandler(this.deleteSetListSelButton_Click);
            // 
            // deleteSetListButton
            // 
            this.deleteSetListButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.deleteSetListButton.BackColor = System.Drawing.Color.LightGray;
            this.deleteSetListButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.deleteSetListButton.ForeColor = System.Drawing.Color.Blue;
            this.deleteSetListButton.Location = new System.Drawing.Point(5, 218);
            this.deleteSetListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.deleteSetListButton.Name = "deleteSetListButton";
            this.deleteSetListButton.Size = new System.Drawing.Size(116, 32);
            this.deleteSetListButton.TabIndex = 8;
            this.deleteSetListButton.Text = "Delete List";
            this.deleteSetListButton.UseVisualStyleBackColor = false;
            this.deleteSetListButton.Click += new System.EventHandler(this.deleteSetListButton_Click);
            // 
            // setListLabel
            // 
            this.setListLabel.BackColor = System.Drawing.Color.LightGray;
            this.setListLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.setListLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.setListLabel.Location = new System.Drawing.Point(0, 0);
            this.setListLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.setListLabel.Name = "setListLabel";
            this.setListLabel.Size = new System.Drawing.Size(404, 23);
            this.setListLabel.TabIndex = 0;
            this.setListLabel.Text = "Check Box Sets";
            this.setListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.setManipList);
            this.panel5.Controls.Add(this.setManipXmlAddButton);
            this.panel5.Controls.Add(this.setManipDelListButton);
            this.panel5.Controls.Add(this.setManipDelSelButton);
            this.panel5.Controls.Add(this.setManipUpdateButton);
            this.panel5.Controls.Add(this.setManipAddAboveButton);
            this.panel5.Controls.Add(this.setManipAddBelowButton);
            this.panel5.Controls.Add(this.setManipListLabel);
            this.panel5.Location = new System.Drawing.Point(183, 14);
            this.panel5.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(126, 408);
            this.panel5.TabIndex = 1;
            // 
            // setManipList
            // 
            this.setManipList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.setManipList.Font = new System.Drawing.Font("Arial", 10F);
            this.setManipList.FormattingEnabled = true;
            this.setManipList.IntegralHeight = false;
            this.setManipList.ItemHeight = 16;
            this.setManipList.Location = new System.Drawing.Point(-2, 22);
            this.setManipList.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipList.Name = "setManipList";
            this.setManipList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.setManipList.Size = new System.Drawing.Size(126, 166);
            this.setManipList.TabIndex = 7;
            this.setManipList.Click += new System.EventHandler(this.setManipList_Click);
            this.setManipList.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.setManipList_DrawItem);
            // 
            // setManipXmlAddButton
            // 
            this.setManipXmlAddButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipXmlAddButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipXmlAddButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipXmlAddButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipXmlAddButton.Location = new System.Drawing.Point(2, 194);
            this.setManipXmlAddButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipXmlAddButton.Name = "setManipXmlAddButton";
            this.setManipXmlAddButton.Size = new System.Drawing.Size(116, 32);
            this.setManipXmlAddButton.TabIndex = 6;
            this.setManipXmlAddButton.Text = "XML Add";
            this.setManipXmlAddButton.UseVisualStyleBackColor = false;
            this.setManipXmlAddButton.Click += new System.EventHandler(this.setManipXmlAddButton_Click);
            // 
            // setManipDelListButton
            // 
            this.setManipDelListButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipDelListButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipDelListButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipDelListButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipDelListButton.Location = new System.Drawing.Point(2, 228);
            this.setManipDelListButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipDelListButton.Name = "setManipDelListButton";
            this.setManipDelListButton.Size = new System.Drawing.Size(116, 32);
            this.setManipDelListButton.TabIndex = 5;
            this.setManipDelListButton.Text = "Delete List";
            this.setManipDelListButton.UseVisualStyleBackColor = false;
            this.setManipDelListButton.Click += new System.EventHandler(this.setManipDelListButton_Click);
            // 
            // setManipDelSelButton
            // 
            this.setManipDelSelButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipDelSelButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipDelSelButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipDelSelButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipDelSelButton.Location = new System.Drawing.Point(2, 264);
            this.setManipDelSelButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipDelSelButton.Name = "setManipDelSelButton";
            this.setManipDelSelButton.Size = new System.Drawing.Size(116, 32);
            this.setManipDelSelButton.TabIndex = 4;
            this.setManipDelSelButton.Text = "Delete Selection";
            this.setManipDelSelButton.UseVisualStyleBackColor = false;
            this.setManipDelSelButton.Click += new System.EventHandler(this.setManipDelSelButton_Click);
            // 
            // setManipUpdateButton
            // 
            this.setManipUpdateButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipUpdateButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipUpdateButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipUpdateButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipUpdateButton.Location = new System.Drawing.Point(2, 299);
            this.setManipUpdateButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipUpdateButton.Name = "setManipUpdateButton";
            this.setManipUpdateButton.Size = new System.Drawing.Size(116, 32);
            this.setManipUpdateButton.TabIndex = 3;
            this.setManipUpdateButton.Text = "Update Set";
            this.setManipUpdateButton.UseVisualStyleBackColor = false;
            this.setManipUpdateButton.Click += new System.EventHandler(this.setManipUpdateButton_Click);
            // 
            // setManipAddAboveButton
            // 
            this.setManipAddAboveButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipAddAboveButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipAddAboveButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipAddAboveButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipAddAboveButton.Location = new System.Drawing.Point(2, 334);
            this.setManipAddAboveButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipAddAboveButton.Name = "setManipAddAboveButton";
            this.setManipAddAboveButton.Size = new System.Drawing.Size(116, 32);
            this.setManipAddAboveButton.TabIndex = 2;
            this.setManipAddAboveButton.Text = "New Set Above";
            this.setManipAddAboveButton.UseVisualStyleBackColor = false;
            this.setManipAddAboveButton.Click += new System.EventHandler(this.setManipAddAboveButton_Click);
            // 
            // setManipAddBelowButton
            // 
            this.setManipAddBelowButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipAddBelowButton.BackColor = System.Drawing.Color.LightGray;
            this.setManipAddBelowButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.setManipAddBelowButton.ForeColor = System.Drawing.Color.Blue;
            this.setManipAddBelowButton.Location = new System.Drawing.Point(2, 370);
            this.setManipAddBelowButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.setManipAddBelowButton.Name = "setManipAddBelowButton";
            this.setManipAddBelowButton.Size = new System.Drawing.Size(116, 32);
            this.setManipAddBelowButton.TabIndex = 1;
            this.setManipAddBelowButton.Text = "New Set Below";
            this.setManipAddBelowButton.UseVisualStyleBackColor = false;
            this.setManipAddBelowButton.Click += new System.EventHandler(this.setManipAddBelowButton_Click);
            // 
            // setManipListLabel
            // 
            this.setManipListLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.setManipListLabel.BackColor = System.Drawing.Color.LightGray;
            this.setManipListLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.setManipListLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.setManipListLabel.Location = new System.Drawing.Point(0, 0);
            this.setManipListLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.setManipListLabel.Name = "setManipListLabel";
            this.setManipListLabel.Size = new System.Drawing.Size(124, 23);
            this.setManipListLabel.TabIndex = 0;
            this.setManipListLabel.Text = "Set Manipulation";
            this.setManipListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.boxList);
            this.panel4.Controls.Add(this.boxListModeButton);
            this.panel4.Controls.Add(this.xmlIdLabel);
            this.panel4.Controls.Add(this.boxListLabel);
            this.panel4.Location = new System.Drawing.Point(23, 14);
            this.panel4.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(126, 408);
            this.panel4.TabIndex = 0;
            // 
            // boxList
            // 
            this.boxList.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.boxList.Font = new System.Drawing.Font("Arial", 10F);
            this.boxList.FormattingEnabled = true;
            this.boxList.IntegralHeight = false;
            this.boxList.ItemHeight = 16;
            this.boxList.Location = new System.Drawing.Point(-2, 44);
            this.boxList.Margin = new System.Windows.Forms.Padding(0);
            this.boxList.Name = "boxList";
            this.boxList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.boxList.Size = new System.Drawing.Size(126, 322);
            this.boxList.TabIndex = 3;
            this.boxList.Click += new System.EventHandler(this.boxList_Click);
            // 
            // boxListModeButton
            // 
            this.boxListModeButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.boxListModeButton.BackColor = System.Drawing.Color.LightGray;
            this.boxListModeButton.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boxListModeButton.ForeColor = System.Drawing.Color.Blue;
            this.boxListModeButton.Location = new System.Drawing.Point(2, 370);
            this.boxListModeButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.boxListModeButton.Name = "boxListModeButton";
            this.boxListModeButton.Size = new System.Drawing.Size(116, 32);
            this.boxListModeButton.TabIndex = 2;
            this.boxListModeButton.Text = "Select Single";
            this.boxListModeButton.UseVisualStyleBackColor = false;
            this.boxListModeButton.Click += new System.EventHandler(this.boxListModeButton_Click);
            // 
            // xmlIdLabel
            // 
            this.xmlIdLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.xmlIdLabel.BackColor = System.Drawing.Color.LightGray;
            this.xmlIdLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xmlIdLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.xmlIdLabel.Location = new System.Drawing.Point(0, 22);
            this.xmlIdLabel.Margin = new System.Windows.Forms.Padding(0);
            this.xmlIdLabel.Name = "xmlIdLabel";
            this.xmlIdLabel.Size = new System.Drawing.Size(124, 22);
            this.xmlIdLabel.TabIndex = 1;
            this.xmlIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boxListLabel
            // 
            this.boxListLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.boxListLabel.BackColor = System.Drawing.Color.LightGray;
            this.boxListLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.boxListLabel.Font = new System.Drawing.Font("Arial", 10F);
            this.boxListLabel.Location = new System.Drawing.Point(0, 0);
            this.boxListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.boxListLabel.Name = "boxListLabel";
            this.boxListLabel.Size = new System.Drawing.Size(124, 23);
            this.boxListLabel.TabIndex = 0;
            this.boxListLabel.Text = "XML Check Boxes";
            this.boxListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.copyFromClipboardButton);
            this.panel2.Controls.Add(this.copySetsButton);
            this.panel2.Controls.Add(this.copyMethCallButton);
            this.panel2.Location = new System.Drawing.Point(13, 514);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 47);
            this.panel2.TabIndex = 3;
            // 
            // copyFromClipboardButton
            // 
            this.copyFromClipboardButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.copyFromClipboardButton.BackColor = System.Drawing.Color.LightGray;
            this.copyFromClipboardButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.copyFromClipboardButton.ForeColor = System.Drawing.Color.Blue;
            this.copyFromClipboardButton.Location = new System.Drawing.Point(638, 6);
            this.copyFromClipboardButton.Margin = new System.Windows.Forms.Padding(0);
            this.copyFromClipboardButton.Name = "copyFromClipboardButton";
            this.copyFromClipboardButton.Size = new System.Drawing.Size(241, 32);
            this.copyFromClipboardButton.TabIndex = 4;
            this.copyFromClipboardButton.Text = "Copy Check Box Sets From Clipboard";
            this.copyFromClipboardButton.UseVisualStyleBackColor = false;
            this.copyFromClipboardButton.Click += new System.EventHandler(this.copyFromClipboardButton_Click);
            // 
            // copySetsButton
            // 
            this.copySetsButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.copySetsButton.BackColor = System.Drawing.Color.LightGray;
            this.copySetsButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.copySetsButton.ForeColor = System.Drawing.Color.Blue;
            this.copySetsButton.Location = new System.Drawing.Point(331, 6);
            this.copySetsButton.Margin = new System.Windows.Forms.Padding(0);
            this.copySetsButton.Name = "copySetsButton";
            this.copySetsButton.Size = new System.Drawing.Size(241, 32);
            this.copySetsButton.TabIndex = 3;
            this.copySetsButton.Text = "Copy Check Box Sets To Clipboard";
            this.copySetsButton.UseVisualStyleBackColor = false;
            this.copySetsButton.Click += new System.EventHandler(this.copySetsButton_Click);
            // 
            // copyMethCallButton
            // 
            this.copyMethCallButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.copyMethCallButton.BackColor = System.Drawing.Color.LightGray;
            this.copyMethCallButton.Font = new System.Drawing.Font("Arial", 9.75F);
            this.copyMethCallButton.ForeColor = System.Drawing.Color.Blue;
            this.copyMethCallButton.Location = new System.Drawing.Point(27, 6);
            this.copyMethCallButton.Margin = new System.Windows.Forms.Padding(0);
            this.copyMethCallButton.Name = "copyMethCallButton";
            this.copyMethCallButton.Size = new System.Drawing.Size(241, 32);
            this.copyMethCallButton.TabIndex = 1;
            this.copyMethCallButton.Text = "Copy Method And Call To Clipboard";
            this.copyMethCallButton.UseVisualStyleBackColor = false;
            this.copyMethCallButton.Click += new System.EventHandler(this.copyMethCallButton_Click);
            // 
            // helpPanel
            // 
            this.helpPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.helpPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.helpPanel.Controls.Add(this.helpList);
            this.helpPanel.Controls.Add(this.helpListLabel);
            this.helpPanel.Location = new System.Drawing.Point(13, 575);
            this.helpPanel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.helpPanel.Name = "helpPanel";
            this.helpPanel.Size = new System.Drawing.Size(910, 206);
            this.helpPanel.TabIndex = 4;
            this.helpPanel.Visible = false;
            // 
            // helpList
            // 
            this.helpList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.helpList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.helpList.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.helpList.FormattingEnabled = true;
            this.helpList.HorizontalScrollbar = true;
            this.helpList.IntegralHeight = false;
            this.helpList.ItemHeight = 16;
            this.helpList.Location = new System.Drawing.Point(0, 23);
            this.helpList.Margin = new System.Windows.Forms.Padding(0);
            this.helpList.Name = "helpList";
            this.helpList.Size = new System.Drawing.Size(906, 178);
            this.helpList.TabIndex = 1;
            // 
            // helpListLabel
            // 
            this.helpListLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.helpListLabel.BackColor = System.Drawing.Color.LightGray;
            this.helpListLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.helpListLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.helpListLabel.Location = new System.Drawing.Point(-3, 0);
            this.helpListLabel.Margin = new System.Windows.Forms.Padding(0);
            this.helpListLabel.Name = "helpListLabel";
            this.helpListLabel.Size = new System.Drawing.Size(909, 23);
            this.helpListLabel.TabIndex = 0;
            this.helpListLabel.Text = "Click On A Button/List To View Help";
            this.helpListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // modeLabel
            // 
            this.modeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.modeLabel.BackColor = System.Drawing.SystemColors.Info;
            this.modeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modeLabel.Location = new System.Drawing.Point(357, 6);
            this.modeLabel.Name = "modeLabel";
            this.modeLabel.Size = new System.Drawing.Size(221, 19);
            this.modeLabel.TabIndex = 5;
            this.modeLabel.Text = "Mode: Disabled";
            this.modeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(935, 793);
            this.Controls.Add(this.modeLabel);
            this.Controls.Add(this.helpPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.msgLabel);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CHECKBOX CONTROL 2.0";
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.helpPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
