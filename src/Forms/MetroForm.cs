/*
 * Gives the main window a borderless flat look, taking colours and border and button styles from
 * application settings. The constructor walks pnlMain's control tree once with a recursive
 * callback. That callback restyles each control by type and wires panels so that dragging them
 * moves the window, and the drag handlers share the __dragging flag and the press offset. The menu
 * strip acts as a title bar with added minimize and close buttons. The window position is restored
 * on Load and written back to settings on FormClosed.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Jp.Valdafen.ImgCollector.Properties;

namespace Jp.Valdafen.ImgCollector.Forms
{
	public class MetroForm : MainForm
	{
		const int WM_SYSCOMMAND = 0x0112;
		const int SC_MOVE = 0xF010;

		/// <summary>
		/// Set by a left press and cleared by release or leave; MouseMove only moves the form while
		/// it is true.
		/// </summary>
		bool __dragging;
		int __mouseX, __mouseY;

		private System.ComponentModel.IContainer components;

		public MetroForm()
		{
			InitializeComponent();
			// Everything below runs only at run time, after the designer-generated setup.
			if (DesignMode) return;
			SuspendLayout();

			// Scales the default font by 7/6, so a 9-point default becomes 10.5.
			Font = new Font(SystemFonts.DefaultFont.FontFamily, SystemFonts.DefaultFont.Size / 6.0f * 7.0f);
			InitializeDetailPanel();

			// Assigned null first so the lambda can call itself when it descends into child
			// controls.
			Action<Control> callback = null;
			callback = (c) =>
			{
				Control ct;
				// Only Panels and UserControls are descended into; other controls are styled by
				// the first matching type test.
				if((ct=c as Panel) != null	||
				   (ct=c as UserControl) != null)
				{
					// The URL panel acts as one text field, so clicking its border focuses the
					// text box instead of starting a drag.
					if(ct.Name == "pnlUrl")
					{
						ct.Cursor = Cursors.IBeam;
						btnInputUrl.Cursor = Cursors.Default;
						ct.Click += (sender, e) =>
						{
							txtSource.Focus();
						};
					}else{
						ct.MouseUp += MetroForm_MouseUp;
						ct.MouseDown += MetroForm_MouseDown;
						ct.MouseMove += MetroForm_MouseMove;
						ct.MouseLeave += MetroForm_MouseLeave;
					}
					// An input child counts as enabled only if both it and this container are
					// enabled; otherwise it takes the form background.
					ct.EnabledChanged += (sender, e) =>
					{
					    foreach (Control cc in ct.Controls)
					    {
					        if(cc is TextBox || cc is ListBox || cc is NumericUpDown)
					        {
					           cc.BackColor = ct.Enabled && cc.Enabled
					                ? Settings.Default.MetroControlBackColor
					                : Settings.Default.MetroBackColor;
					        }
					    }
					};

					foreach (Control tc in c.Controls) callback(tc);

				}else if((ct = c as Button) != null)
				{
					var b = (Button)ct;
					b.FlatStyle = Settings.Default.MetroButtonStyle;
					b.Font = new Font(SystemFonts.DialogFont.FontFamily, b.Font.Size, b.Font.Style);
					if(b.Name == "btnCollapse") b.FlatAppearance.BorderSize = 0;

					if(b.FlatAppearance.BorderSize > 0)
					{
						b.FlatAppearance.BorderColor = Settings.Default.MetroBorderColor;
						// On leave the control goes back to the form's ForeColor, not to a colour
						// of its own.
						b.MouseEnter += (s, e) => c.ForeColor = Color.Black;
						b.MouseLeave += (s, e) => c.ForeColor = ForeColor;
					}

				}else if((ct=c as CheckBox) != null){
					var b = (CheckBox)ct;
				    b.FlatAppearance.BorderColor = Settings.Default.MetroBorderColor;
				    b.MouseEnter += (s, e) => c.ForeColor = Color.Black;
				    b.MouseLeave += (s, e) => c.ForeColor = ForeColor;

				}else if((ct = c as TextBox) != null){
					var t = (TextBox)ct;
					if(t.BorderStyle != BorderStyle.None)
						t.BorderStyle = Settings.Default.MetroBorderStyle;
					if(t.ReadOnly || !t.Enabled)
						t.BackColor = Settings.Default.MetroBackColor;
					else
						t.BackColor = Settings.Default.MetroControlBackColor;

				}else if((ct = c as Label) != null){
					ct.Font = SystemFonts.MenuFont;

				}else if((ct = c as ListBox) != null){
					ct.BackColor = Settings.Default.MetroControlBackColor;
				}
			};
			callback(pnlMain);

			var menuPadding = menuStrip1.Padding;
			menuStrip1.Padding = new Padding(menuPadding.Left, 1, 1, menuPadding.Bottom);
			menuStrip1.BackColor = Color.Transparent;
			// Capture is taken and released at once, then a system move command is sent, so the
			// window follows the pointer as a title bar would.
			menuStrip1.MouseDown += (sender, e) =>
			{
				WinApi.SetCapture(Handle);
				WinApi.ReleaseCapture();
				WinApi.SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + 2, 0);
			};
			var btnMinimize = new ToolStripButton
			{
				Alignment = ToolStripItemAlignment.Right,
				Font = new Font(Font.FontFamily, 9, FontStyle.Bold),
				TextAlign = ContentAlignment.MiddleCenter,
				Margin = new Padding(8, 0, 0, 0),
				Size = new Size(16, 18),
				ToolTipText = "最小化",
				Image = Resources._,
				ImageScaling = ToolStripItemImageScaling.None,
			};
			btnMinimize.Click += (sender, e) =>
			{
				WindowState = FormWindowState.Minimized;
			};
			menuStrip1.ShowItemToolTips = true;
			// Both buttons are inserted at index 0 with right alignment, so their on-screen order
			// depends on the insertion order.
			menuStrip1.Items.Insert(0, btnMinimize);

			var btnClose = new ToolStripButton
			{
				Alignment = ToolStripItemAlignment.Right,
				Font = new Font(Font.FontFamily, 9, FontStyle.Bold),
				TextAlign = ContentAlignment.MiddleCenter,
				Margin = new Padding(0, 0, 0, 0),
				Size = new Size(16, 18),
				ToolTipText = "閉じる",
				Image = Resources.xb,
				ImageScaling = ToolStripItemImageScaling.None,
			};
			btnClose.Click += (sender, e) =>
			{
				Close();
			};
			menuStrip1.Items.Insert(0, btnClose);
			
			Width = Settings.Default.MetroFormWidth;
			ResumeLayout();
		}

		void MetroForm_Load(object sender, EventArgs e)
		{
			// The saved location is applied first and then passed through AdjustFormPosition.
			Location = Settings.Default.FormLocation;
			AdjustFormPosition();
		}

		void MetroForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Only updates the setting in memory; nothing here saves settings.
			Settings.Default.FormLocation = Location;
		}

		void MetroForm_MouseDown(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				__dragging = true;
				// The offset is relative to the control that was pressed, which moves with the
				// form, so the same point stays under the pointer.
				__mouseX = e.X;
				__mouseY = e.Y;

				Cursor = Cursors.SizeAll;
			}
		}

		void MetroForm_MouseUp(object sender, MouseEventArgs e)
		{
			__dragging = false;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Pressing at X 10 and moving to X 14 moves the form 4 pixels right. While Left and Top
		/// change, the handler is detached so a move raised by the control itself does not run it
		/// again.
		/// </summary>
		void MetroForm_MouseMove(object sender, MouseEventArgs e)
		{
			if(__dragging)
			{
				((Control)sender).MouseMove -= MetroForm_MouseMove;
				Left += e.X - __mouseX;
				Top += e.Y - __mouseY;
				((Control)sender).MouseMove += MetroForm_MouseMove;
			}
		}

		void MetroForm_MouseLeave(object sender, EventArgs e)
		{
			__dragging = false;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Paints a rounded rectangle with 6-pixel corner arcs. For a 394×21 client area the
		/// corners are (2,0), (391,0), (391,20) and (2,20), and the straight edges stop 3 pixels
		/// short of each corner.
		/// </summary>
		void pnlUrl_Paint(object sender, PaintEventArgs e)
		{
			var bgColor = pnlUrl.Enabled
				? Settings.Default.MetroControlBackColor
				: Settings.Default.MetroBackColor;

			var pen = new Pen(Settings.Default.MetroBorderColor, 1);
			// The same border colour at alpha 48 draws a faint line one pixel inside the top edge.
			var pen2 = new Pen(Color.FromArgb(48, Settings.Default.MetroBorderColor), 1);
			var brush = new SolidBrush(bgColor);

			var r = pnlUrl.ClientRectangle;
			Size a1 = new Size(3, 0), a2 = new Size(0, 3);
			var p1 = new Point(r.Left+2, r.Top);
			var p2 = new Point(r.Right-3, r.Top);
			var p3 = new Point(r.Right-3, r.Bottom-1);
			var p4 = new Point(r.Left+2, r.Bottom-1);

			// BG
			e.Graphics.FillPolygon(brush, new []{
			                    	p1+a1, p2-a1, p2+a2, p3-a2, p3-a1, p4+a1, p4-a2, p1+a2,
			});
			e.Graphics.FillPie(brush, p1.X, p1.Y, 6, 6, 180, 90);
			e.Graphics.FillPie(brush, p2.X-6, p2.Y, 6, 6, 270, 90);
			e.Graphics.FillPie(brush, p3.X-6, p3.Y-6, 6, 6, 0, 90);
			e.Graphics.FillPie(brush, p4.X, p4.Y-6, 6, 6, 90, 90);

			// Border
			e.Graphics.DrawLine(pen, p1+a1, p2-a1);
			e.Graphics.DrawLine(pen, p2+a2, p3-a2);
			e.Graphics.DrawLine(pen, p3-a1, p4+a1);
			e.Graphics.DrawLine(pen, p4-a2, p1+a2);

			// Arc
			e.Graphics.DrawArc(pen, p1.X, p1.Y, 6, 6, 180, 90);
			e.Graphics.DrawArc(pen, p2.X-6, p2.Y, 6, 6, 270, 90);
			e.Graphics.DrawArc(pen, p3.X-6, p3.Y-6, 6, 6, 0, 90);
			e.Graphics.DrawArc(pen, p4.X, p4.Y-6, 6, 6, 90, 90);

			// for Shadow
			e.Graphics.DrawLine(pen2, p1.X+3, p1.Y+1, p2.X-3, p2.Y+1);
			e.Graphics.DrawArc(pen2, p1.X+1, p1.Y, 6, 6, 180, 90);
			e.Graphics.DrawArc(pen2, p2.X-6-1, p2.Y, 6, 6, 270, 90);

			pen.Dispose();
			pen2.Dispose();
			brush.Dispose();
		}

		void btnInputUrl_EnabledChanged(object sender, EventArgs e)
		{
			if(btnInputUrl.Enabled)
				btnInputUrl.BackColor = Settings.Default.MetroControlBackColor;
			else
				btnInputUrl.BackColor = Settings.Default.MetroBackColor;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Restyles the controls the form inherits. It binds several buttons' FlatStyle to the
		/// MetroButtonStyle setting and updates them when it changes. It also removes the window
		/// border, which the drag and menu-strip handlers stand in for.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetroForm));
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
			this.pnlPameter.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.pnlUrl.SuspendLayout();
			this.SuspendLayout();
			//
			// txtSource
			//
			this.txtSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
									| System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.txtSource.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.txtSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSource.Location = new System.Drawing.Point(6, 4);
			this.txtSource.Margin = new System.Windows.Forms.Padding(0);
			this.txtSource.Size = new System.Drawing.Size(367, 12);
			this.toolTip1.SetToolTip(this.txtSource, resources.GetString("txtSource.ToolTip"));
			//
			// txtDestPath
			//
			this.txtDestPath.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.txtDestPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.txtDestPath.Location = new System.Drawing.Point(90, 37);
			this.txtDestPath.Size = new System.Drawing.Size(280, 20);
			this.toolTip1.SetToolTip(this.txtDestPath, "取得した画像を保存するフォルダーを指定してください。");
			//
			// btnSelectDirectory
			//
			this.btnSelectDirectory.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnSelectDirectory.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnSelectDirectory.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnSelectDirectory.Location = new System.Drawing.Point(371, 37);
			this.btnSelectDirectory.Margin = new System.Windows.Forms.Padding(0);
			this.btnSelectDirectory.Size = new System.Drawing.Size(19, 19);
			this.toolTip1.SetToolTip(this.btnSelectDirectory, "保存先フォルダの選択補助ダイアログを表示します。");
			//
			// btnExecute
			//
			this.btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.btnExecute.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnExecute.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnExecute.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnExecute.Location = new System.Drawing.Point(46, 7);
			this.btnExecute.Margin = new System.Windows.Forms.Padding(0);
			this.btnExecute.Size = new System.Drawing.Size(300, 27);
			this.btnExecute.TabIndex = 2;
			this.btnExecute.Text = "画像の収集を開始する";
			this.toolTip1.SetToolTip(this.btnExecute, "画像の収集を開始します。");
			//
			// btnClose
			//
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Lavender;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnClose.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClose.ForeColor = System.Drawing.Color.SteelBlue;
			this.btnClose.Location = new System.Drawing.Point(351, 17);
			this.btnClose.Size = new System.Drawing.Size(48, 20);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "閉じる";
			this.toolTip1.SetToolTip(this.btnClose, "このアプリケーションを終了します。");
			//
			// chkRenumbering
			//
			this.toolTip1.SetToolTip(this.chkRenumbering, "チェックを付けると、固定文字+数字の形式で\r\nファイル名を付けて保存します。\r\nこのチェックをつけていないと、別の画像が\r\n同じ名前で保存される危険性があります。");
			//
			// panel1
			//
			this.panel1.Location = new System.Drawing.Point(0, 148);
			this.panel1.Size = new System.Drawing.Size(402, 40);
			//
			// panel2
			//
			this.panel2.Location = new System.Drawing.Point(0, 108);
			this.panel2.Size = new System.Drawing.Size(402, 40);
			this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
			this.panel2.Controls.SetChildIndex(this.lblDwnCompleteCnt, 0);
			this.panel2.Controls.SetChildIndex(this.lblCanseledCnt, 0);
			this.panel2.Controls.SetChildIndex(this.label9, 0);
			this.panel2.Controls.SetChildIndex(this.lblTotalImgCnt, 0);
			this.panel2.Controls.SetChildIndex(this.btnCancel, 0);
			//
			// progressBar1
			//
			this.progressBar1.Location = new System.Drawing.Point(9, 5);
			this.progressBar1.Size = new System.Drawing.Size(368, 16);
			//
			// chkSkipSmallImage
			//
			this.toolTip1.SetToolTip(this.chkSkipSmallImage, "チェックを付けると、指定サイズ以下の\r\n画像を収集対象外にします。");
			//
			// nudHeight
			//
			this.nudHeight.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.toolTip1.SetToolTip(this.nudHeight, "収集画像の最小サイズを入力してください。");
			//
			// nudWidth
			//
			this.nudWidth.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.toolTip1.SetToolTip(this.nudWidth, "収集画像の最小サイズを入力してください。");
			//
			// lblCanseledCnt
			//
			this.lblCanseledCnt.Location = new System.Drawing.Point(316, 24);
			//
			// lblDwnCompleteCnt
			//
			this.lblDwnCompleteCnt.Location = new System.Drawing.Point(134, 24);
			//
			// label8
			//
			this.label8.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.label8.Size = new System.Drawing.Size(386, 2);
			this.label8.Text = "";
			this.label8.Visible = false;
			//
			// lblTotalImgCnt
			//
			this.lblTotalImgCnt.Location = new System.Drawing.Point(193, 24);
			//
			// label9
			//
			this.label9.Location = new System.Drawing.Point(176, 25);
			//
			// btnCancel
			//
			this.btnCancel.BackgroundImage = global::Jp.Valdafen.ImgCollector.Properties.Resources.box;
			this.btnCancel.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnCancel.Location = new System.Drawing.Point(378, 5);
			this.toolTip1.SetToolTip(this.btnCancel, "処理をキャンセルします。");
			//
			// pnlPameter
			//
			this.pnlPameter.Size = new System.Drawing.Size(402, 86);
			//
			// btnInputUrl
			//
			this.btnInputUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.btnInputUrl.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.btnInputUrl.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnInputUrl.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnInputUrl.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.btnInputUrl.FlatAppearance.BorderSize = 0;
			this.btnInputUrl.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnInputUrl.Location = new System.Drawing.Point(373, 2);
			this.btnInputUrl.Margin = new System.Windows.Forms.Padding(0);
			this.btnInputUrl.Size = new System.Drawing.Size(16, 18);
			this.toolTip1.SetToolTip(this.btnInputUrl, "URLの入力補助ダイアログを表示します。");
			this.btnInputUrl.UseVisualStyleBackColor = false;
			this.btnInputUrl.EnabledChanged += new System.EventHandler(this.btnInputUrl_EnabledChanged);
			//
			// label11
			//
			this.label11.Location = new System.Drawing.Point(381, 61);
			//
			// lnkEditFormat
			//
			this.lnkEditFormat.ActiveLinkColor = System.Drawing.Color.SteelBlue;
			this.lnkEditFormat.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.lnkEditFormat.LinkColor = System.Drawing.Color.SteelBlue;
			this.lnkEditFormat.Size = new System.Drawing.Size(117, 16);
			this.toolTip1.SetToolTip(this.lnkEditFormat, "ファイル名の書式を変更します。");
			//
			// btnExpandMenu
			//
			this.btnExpandMenu.DataBindings.Add(new System.Windows.Forms.Binding("FlatStyle", global::Jp.Valdafen.ImgCollector.Properties.Settings.Default, "MetroButtonStyle", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.btnExpandMenu.FlatAppearance.BorderSize = 0;
			this.btnExpandMenu.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.btnExpandMenu.Location = new System.Drawing.Point(381, 108);
			this.toolTip1.SetToolTip(this.btnExpandMenu, "拡張メニューを開きます。");
			//
			// chkShowHelp
			//
			this.chkShowHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.chkShowHelp.FlatAppearance.CheckedBackColor = System.Drawing.Color.PeachPuff;
			this.chkShowHelp.FlatStyle = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroButtonStyle;
			this.chkShowHelp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.chkShowHelp.Location = new System.Drawing.Point(3, 19);
			this.chkShowHelp.Size = new System.Drawing.Size(18, 18);
			this.chkShowHelp.TabIndex = 1;
			//
			// pnlMain
			//
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlMain.Size = new System.Drawing.Size(404, 190);
			//
			// pnlUrl
			//
			this.pnlUrl.Location = new System.Drawing.Point(3, 9);
			this.pnlUrl.Padding = new System.Windows.Forms.Padding(3, 2, 5, 1);
			this.pnlUrl.Size = new System.Drawing.Size(394, 21);
			this.pnlUrl.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlUrl_Paint);
			//
			// label1
			//
			this.label1.AutoSize = false;
			this.label1.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroControlBackColor;
			this.label1.Dock = System.Windows.Forms.DockStyle.Left;
			this.label1.Location = new System.Drawing.Point(3, 2);
			this.label1.Margin = new System.Windows.Forms.Padding(0);
			this.label1.Size = new System.Drawing.Size(27, 18);
			this.label1.Text = "&URL";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.Visible = false;
			//
			// MetroForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.BackColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroBackColor;
			this.ClientSize = new System.Drawing.Size(404, 190);
			this.ForeColor = Jp.Valdafen.ImgCollector.Properties.Settings.Default.MetroForeColor;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "MetroForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.toolTip1.SetToolTip(this, "ショートカット一覧\r\nF1：ヘルプページを表示します。\r\nF5：画像の収集を開始します。");
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MetroForm_FormClosed);
			this.Load += new System.EventHandler(this.MetroForm_Load);
			this.MouseLeave += new System.EventHandler(this.MetroForm_MouseLeave);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
			this.pnlPameter.ResumeLayout(false);
			this.pnlPameter.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.pnlUrl.ResumeLayout(false);
			this.pnlUrl.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
