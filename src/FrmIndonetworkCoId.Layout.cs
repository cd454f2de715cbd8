/*
 * Builds the page's Sunny.UI controls, menu and timer, and wires their events.
 */
using Sunny.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmIndonetworkCoId : FrmWithCallBack
	{
		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			this.MainContainer = new Sunny.UI.UISplitContainer();
			this.Tab1 = new Sunny.UI.UITabControl();
			this.TabProcess = new global::System.Windows.Forms.TabPage();
			this.BtnRefreshList = new Sunny.UI.UISymbolButton();
			this.BtnAddList = new Sunny.UI.UISymbolButton();
			this.LblSaveToList = new Sunny.UI.UILabel();
			this.SaveToList = new Sunny.UI.UIComboTreeView();
			this.BtnContinue = new Sunny.UI.UIButton();
			this.Category = new Sunny.UI.UIComboBox();
			this.LblCategory = new Sunny.UI.UILabel();
			this.Waiting = new Sunny.UI.UIProgressIndicator();
			this.BtnOtherOptions = new Sunny.UI.UIButton();
			this.BtnActions = new Sunny.UI.UIButton();
			this.IsDebug = new Sunny.UI.UICheckBox();
			this.LblData = new Sunny.UI.UILabel();
			this.LimitResults = new Sunny.UI.UITextBox();
			this.BtnExportToExcel = new Sunny.UI.UIButton();
			this.LblOptions = new Sunny.UI.UILabel();
			this.LblLimitResults = new Sunny.UI.UILabel();
			this.IsLoadImages = new Sunny.UI.UICheckBox();
			this.BtnProses = new Sunny.UI.UIButton();
			this.Progres = new Sunny.UI.UIProcessBar();
			this.TabResult = new global::System.Windows.Forms.TabPage();
			this.TabLogs = new global::System.Windows.Forms.TabPage();
			this.TimerWaiting = new global::System.Windows.Forms.Timer(this.components);
			this.MnActions = new Sunny.UI.UIContextMenuStrip();
			this.MnClearCache = new global::System.Windows.Forms.ToolStripMenuItem();
			this.MnTest = new global::System.Windows.Forms.ToolStripMenuItem();
			((global::System.ComponentModel.ISupportInitialize)this.MainContainer).BeginInit();
			this.MainContainer.Panel2.SuspendLayout();
			this.MainContainer.SuspendLayout();
			this.Tab1.SuspendLayout();
			this.TabProcess.SuspendLayout();
			this.MnActions.SuspendLayout();
			this.SuspendLayout();

			// MainContainer
			this.MainContainer.ArrowColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.MainContainer.CollapsePanel = Sunny.UI.UISplitContainer.UICollapsePanel.Panel2;
			this.MainContainer.Cursor = global::System.Windows.Forms.Cursors.Default;
			this.MainContainer.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.MainContainer.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel2;
			this.MainContainer.Location = new global::System.Drawing.Point(0, 35);
			this.MainContainer.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.MainContainer.Name = Module1.SERT("ɐɼɴɳɞɲɳɩɼɴɳɸɯ", 1425932829);
			this.MainContainer.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
			this.MainContainer.Panel2.Controls.Add(this.Tab1);
			this.MainContainer.Size = new global::System.Drawing.Size(960, 615);
			this.MainContainer.SplitterDistance = 390;
			this.MainContainer.SplitterWidth = 11;
			this.MainContainer.Style = Sunny.UI.UIStyle.Colorful;
			this.MainContainer.TabIndex = 0;
			this.MainContainer.TagString = Module1.SERT("⬠⬖⬟⬚⬀⬚⬛⭎⭛⬧⬚⬝⬔⬔⬚⭞⬷⬚⬀⬇⬒⬝⬐⬖⭚⭘⭂⭟⭓⭛⭅⭂⭆⭞⭁⭂⭀⭚⭘⭂⭎⭇⭃⭀", 548940659);
			this.MainContainer.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// Tab1
			this.Tab1.Alignment = global::System.Windows.Forms.TabAlignment.Bottom;
			this.Tab1.Controls.Add(this.TabProcess);
			this.Tab1.Controls.Add(this.TabResult);
			this.Tab1.Controls.Add(this.TabLogs);
			this.Tab1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Tab1.DrawMode = global::System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.Tab1.FillColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.Tab1.Font = new global::System.Drawing.Font(Module1.SERT("", 950973515), 10.5F);
			this.Tab1.Frame = null;
			this.Tab1.ItemSize = new global::System.Drawing.Size(150, 40);
			this.Tab1.Location = new global::System.Drawing.Point(0, 0);
			this.Tab1.MainPage = "";
			this.Tab1.Name = Module1.SERT("酢酗酔鄇", 2135265590);
			this.Tab1.SelectedIndex = 0;
			this.Tab1.Size = new global::System.Drawing.Size(960, 214);
			this.Tab1.SizeMode = global::System.Windows.Forms.TabSizeMode.Fixed;
			this.Tab1.Style = Sunny.UI.UIStyle.Colorful;
			this.Tab1.TabIndex = 0;
			this.Tab1.TabSelectedForeColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Tab1.TabSelectedHighColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Tab1.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// TabProcess
			this.TabProcess.BackColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.TabProcess.Controls.Add(this.BtnRefreshList);
			this.TabProcess.Controls.Add(this.BtnAddList);
			this.TabProcess.Controls.Add(this.LblSaveToList);
			this.TabProcess.Controls.Add(this.SaveToList);
			this.TabProcess.Controls.Add(this.BtnContinue);
			this.TabProcess.Controls.Add(this.Category);
			this.TabProcess.Controls.Add(this.LblCategory);
			this.TabProcess.Controls.Add(this.Waiting);
			this.TabProcess.Controls.Add(this.BtnOtherOptions);
			this.TabProcess.Controls.Add(this.BtnActions);
			this.TabProcess.Controls.Add(this.IsDebug);
			this.TabProcess.Controls.Add(this.LblData);
			this.TabProcess.Controls.Add(this.LimitResults);
			this.TabProcess.Controls.Add(this.BtnExportToExcel);
			this.TabProcess.Controls.Add(this.LblOptions);
			this.TabProcess.Controls.Add(this.LblLimitResults);
			this.TabProcess.Controls.Add(this.IsLoadImages);
			this.TabProcess.Controls.Add(this.BtnProses);
			this.TabProcess.Controls.Add(this.Progres);
			this.TabProcess.Location = new global::System.Drawing.Point(0, 0);
			this.TabProcess.Name = Module1.SERT("", 192052729);
			this.TabProcess.Size = new global::System.Drawing.Size(960, 174);
			this.TabProcess.TabIndex = 0;
			this.TabProcess.Text = Module1.SERT("", 1578844148);

			// BtnRefreshList
			this.BtnRefreshList.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnRefreshList.Enabled = false;
			this.BtnRefreshList.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnRefreshList.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnRefreshList.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnRefreshList.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnRefreshList.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnRefreshList.Font = new global::System.Drawing.Font(Module1.SERT("", 2110638132), 12F);
			this.BtnRefreshList.ImageAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.BtnRefreshList.IsCircle = true;
			this.BtnRefreshList.Location = new global::System.Drawing.Point(418, 79);
			this.BtnRefreshList.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnRefreshList.Name = Module1.SERT("", 586928468);
			this.BtnRefreshList.Padding = new global::System.Windows.Forms.Padding(5, 9, 0, 0);
			this.BtnRefreshList.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnRefreshList.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnRefreshList.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnRefreshList.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnRefreshList.Size = new global::System.Drawing.Size(30, 33);
			this.BtnRefreshList.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnRefreshList.Symbol = 61473;
			this.BtnRefreshList.SymbolSize = 20;
			this.BtnRefreshList.TabIndex = 116;
			this.BtnRefreshList.TipsFont = new global::System.Drawing.Font(Module1.SERT("", 886391818), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.BtnRefreshList.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnRefreshList.Click += new global::System.EventHandler(this.BtnRefreshList_Click);

			// BtnAddList
			this.BtnAddList.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnAddList.Enabled = false;
			this.BtnAddList.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnAddList.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnAddList.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnAddList.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnAddList.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnAddList.Font = new global::System.Drawing.Font(Module1.SERT("", 765881680), 12F);
			this.BtnAddList.ImageAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.BtnAddList.IsCircle = true;
			this.BtnAddList.Location = new global::System.Drawing.Point(384, 79);
			this.BtnAddList.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnAddList.Name = Module1.SERT("", 2142131580);
			this.BtnAddList.Padding = new global::System.Windows.Forms.Padding(6, 9, 0, 0);
			this.BtnAddList.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnAddList.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnAddList.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnAddList.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnAddList.Size = new global::System.Drawing.Size(30, 33);
			this.BtnAddList.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnAddList.Symbol = 61543;
			this.BtnAddList.SymbolSize = 20;
			this.BtnAddList.TabIndex = 111;
			this.BtnAddList.TipsFont = new global::System.Drawing.Font(Module1.SERT("", 1693630917), 9F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)134);
			this.BtnAddList.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnAddList.Click += new global::System.EventHandler(this.BtnAddList_Click);

			// LblSaveToList
			this.LblSaveToList.Font = new global::System.Drawing.Font(Module1.SERT("ᣠᣖᣔᣜᣖᢓᣦ\u18FA", 1044519091), 12F);
			this.LblSaveToList.Location = new global::System.Drawing.Point(13, 82);
			this.LblSaveToList.Name = Module1.SERT("", 686662439);
			this.LblSaveToList.Size = new global::System.Drawing.Size(127, 23);
			this.LblSaveToList.Style = Sunny.UI.UIStyle.Colorful;
			this.LblSaveToList.TabIndex = 67;
			this.LblSaveToList.Text = Module1.SERT("", 1127988517);
			this.LblSaveToList.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LblSaveToList.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// SaveToList
			this.SaveToList.CheckBoxes = true;
			this.SaveToList.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.SaveToList.FillColor = global::System.Drawing.Color.White;
			this.SaveToList.FillColor2 = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.SaveToList.Font = new global::System.Drawing.Font(Module1.SERT("", 1483655559), 12F);
			this.SaveToList.Location = new global::System.Drawing.Point(149, 81);
			this.SaveToList.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SaveToList.MinimumSize = new global::System.Drawing.Size(63, 0);
			this.SaveToList.Name = Module1.SERT("", 1817823023);
			this.SaveToList.Padding = new global::System.Windows.Forms.Padding(0, 0, 30, 2);
			this.SaveToList.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.SaveToList.Size = new global::System.Drawing.Size(225, 29);
			this.SaveToList.Style = Sunny.UI.UIStyle.Colorful;
			this.SaveToList.TabIndex = 7;
			this.SaveToList.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.SaveToList.Watermark = "";
			this.SaveToList.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// BtnContinue
			this.BtnContinue.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnContinue.FillColor = global::System.Drawing.Color.FromArgb(220, 155, 40);
			this.BtnContinue.FillColor2 = global::System.Drawing.Color.FromArgb(220, 155, 40);
			this.BtnContinue.FillHoverColor = global::System.Drawing.Color.FromArgb(227, 175, 83);
			this.BtnContinue.FillPressColor = global::System.Drawing.Color.FromArgb(176, 124, 32);
			this.BtnContinue.FillSelectedColor = global::System.Drawing.Color.FromArgb(176, 124, 32);
			this.BtnContinue.Font = new global::System.Drawing.Font(Module1.SERT("", 121496260), 10.5F);
			this.BtnContinue.Location = new global::System.Drawing.Point(492, 12);
			this.BtnContinue.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnContinue.Name = Module1.SERT("", 1639243781);
			this.BtnContinue.RectColor = global::System.Drawing.Color.FromArgb(220, 155, 40);
			this.BtnContinue.RectHoverColor = global::System.Drawing.Color.FromArgb(227, 175, 83);
			this.BtnContinue.RectPressColor = global::System.Drawing.Color.FromArgb(176, 124, 32);
			this.BtnContinue.RectSelectedColor = global::System.Drawing.Color.FromArgb(176, 124, 32);
			this.BtnContinue.Size = new global::System.Drawing.Size(99, 33);
			this.BtnContinue.Style = Sunny.UI.UIStyle.Orange;
			this.BtnContinue.StyleCustomMode = true;
			this.BtnContinue.TabIndex = 3;
			this.BtnContinue.Text = Module1.SERT("", 1778205882);
			this.BtnContinue.Visible = false;
			this.BtnContinue.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnContinue.Click += new global::System.EventHandler(this.BtnContinue_Click);

			// Category
			this.Category.DataSource = null;
			this.Category.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
			this.Category.FillColor = global::System.Drawing.Color.White;
			this.Category.FillColor2 = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.Category.FilterMaxCount = 50;
			this.Category.Font = new global::System.Drawing.Font(Module1.SERT("", 1602319578), 12F);
			this.Category.ItemHoverColor = global::System.Drawing.Color.FromArgb(204, 242, 238);
			this.Category.Items.AddRange(new object[] {
				Module1.SERT("", 1321458368),
				Module1.SERT("", 686112313),
				Module1.SERT("搇撤搫摥搧搬窂搱摥搱搭窴", 703685701),
				Module1.SERT("술슃숌쉂숁숊숗숌숅쉂숁쏒쉎쉂숁썡숌쉂숊\uDCBB", 1120715362),
				Module1.SERT("\u0604ڧب٦بخڦ٦إᣣض٦ٲ", 1772160582),
				Module1.SERT("警诅譊謄譊譌评謄譌评譊譃謈謄譏譌诅譇譌謄譗閅譊", 398494500),
				Module1.SERT("✮➍✂❌✂✄➌❌✔⛜㦳✂✋❀❌✇✄✃❌✎➏✅", 2036868972),
				Module1.SERT("\u2E7C⻟⹐⸞⹝⻟⹝⸞⹒⹑ゟ⹗⸞⹐⹖⻞⸞⹕⹖⻟⹝", 1322921534),
				Module1.SERT("齨鿋齄鼊鸺膏齞", 1594990378),
				Module1.SERT("", 176945581),
				Module1.SERT("", 773273203),
				Module1.SERT("觸襛觔覚被霟觎覚觎览觛觔觝覚觎览霛觓視覚觔襎觔觝覚觔觝角觓靽觊", 2071955898),
				Module1.SERT("袘蠻袴裺觋陿袮裺袢襪阅袴袽裶裺袱袲袵裺袸蠹袳", 1892714714),
				Module1.SERT("", 1685693163),
				Module1.SERT("懵應懔態憁懯應慁", 787374497),
				Module1.SERT("诅诮诩讦诲诮诳譬讦诨诮警", 1052674950),
				Module1.SERT("熦熍熊燅熑熍熐焏燅熇熌漢熑燅熑熍演", 1949594085),
				Module1.SERT("\u009F´³ü¨´©6ü¿´©²»ü¿Ŭðü¿ǟ²ü´ḅ", 1281949916),
				Module1.SERT("", 630795560),
				Module1.SERT("듭듆듁뒎듚듆듛둄뒎듀듆둎뒎듍ꨋ듞뒎뒚뒂뒎듀듆둎뒎듚ꨏ듃", 1221375150),
				Module1.SERT("慙慲慵愺慮慲慯懰愺慴慲懺愺慲懺慴慽愶愺慱慲懻慹慲愺慩羻慴", 274096410),
				Module1.SERT("噅噮噩嘦噲噮噳囬嘦器噮囦嘦噾垶䣙器噡嘪嘦噭噮噩嘦噤囥噯嘦", 784356870),
				Module1.SERT("偁偪偭倢偶偪偷僨倢偡僣偡倢偮偭亣偫倢偬偪僢倢偩偪僣偡", 757223426),
				Module1.SERT("噞噢噿因嘪圚䢯噾", 1558009354),
				Module1.SERT("", 1982932019),
				Module1.SERT("턌턧턠텯턻턧턺톥텯큞쿪턻텯턻턧쾚텯턬탿", 317837647),
				Module1.SERT("", 1666140028),
				Module1.SERT("", 943120093),
				Module1.SERT("颌颧颠飯颻颧颺頥飯颬頮颬飯颣颠虮颦飯駞虪颻飯颤颧頮颬", 551917775)});
			this.Category.ItemSelectBackColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Category.ItemSelectForeColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.Category.Location = new global::System.Drawing.Point(148, 13);
			this.Category.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.Category.MinimumSize = new global::System.Drawing.Size(63, 0);
			this.Category.Name = Module1.SERT("", 1775997172);
			this.Category.Padding = new global::System.Windows.Forms.Padding(0, 0, 30, 2);
			this.Category.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Category.Size = new global::System.Drawing.Size(226, 29);
			this.Category.Style = Sunny.UI.UIStyle.Colorful;
			this.Category.TabIndex = 1;
			this.Category.Text = Module1.SERT("", 838474789);
			this.Category.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.Category.Watermark = Module1.SERT("", 318096763);
			this.Category.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.Category.SelectedIndexChanged += new global::System.EventHandler(this.Category_SelectedIndexChanged);

			// LblCategory
			this.LblCategory.Font = new global::System.Drawing.Font(Module1.SERT("ดยภศย\u0E67ฒฎ", 473697863), 12F);
			this.LblCategory.Location = new global::System.Drawing.Point(13, 14);
			this.LblCategory.Name = Module1.SERT("⥸⥖⥘⥷⥕⥀⥑⥓⥛⥆⥍", 223881524);
			this.LblCategory.Size = new global::System.Drawing.Size(127, 23);
			this.LblCategory.Style = Sunny.UI.UIStyle.Colorful;
			this.LblCategory.TabIndex = 36;
			this.LblCategory.Text = Module1.SERT("⦜⦾⦫⦺⦸⦰⦭⦦", 1071327711);
			this.LblCategory.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LblCategory.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// Waiting
			this.Waiting.Font = new global::System.Drawing.Font(Module1.SERT("", 812179529), 12F);
			this.Waiting.ForeColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Waiting.Location = new global::System.Drawing.Point(382, 47);
			this.Waiting.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.Waiting.Name = Module1.SERT("", 783210488);
			this.Waiting.Size = new global::System.Drawing.Size(32, 32);
			this.Waiting.Style = Sunny.UI.UIStyle.Colorful;
			this.Waiting.TabIndex = 32;
			this.Waiting.Text = Module1.SERT("ᘈᘾᘶᘫ", 946148959);
			this.Waiting.Visible = false;
			this.Waiting.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// BtnOtherOptions
			this.BtnOtherOptions.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnOtherOptions.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnOtherOptions.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnOtherOptions.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnOtherOptions.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnOtherOptions.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnOtherOptions.Font = new global::System.Drawing.Font(Module1.SERT("ᆺᆌᆎᆆᆌᇉᆼᆠ", 1851855337), 10.5F);
			this.BtnOtherOptions.Location = new global::System.Drawing.Point(492, 112);
			this.BtnOtherOptions.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnOtherOptions.Name = Module1.SERT("", 1157198987);
			this.BtnOtherOptions.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnOtherOptions.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnOtherOptions.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnOtherOptions.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnOtherOptions.Size = new global::System.Drawing.Size(151, 33);
			this.BtnOtherOptions.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnOtherOptions.TabIndex = 11;
			this.BtnOtherOptions.Text = Module1.SERT("", 891446338);
			this.BtnOtherOptions.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnOtherOptions.Click += new global::System.EventHandler(this.BtnOtherOptions_Click);

			// BtnActions
			this.BtnActions.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.BtnActions.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnActions.Enabled = false;
			this.BtnActions.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnActions.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnActions.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnActions.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnActions.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnActions.Font = new global::System.Drawing.Font(Module1.SERT("➂➴➶➾➴⟱➄➘", 1499080657), 10.5F);
			this.BtnActions.Location = new global::System.Drawing.Point(841, 12);
			this.BtnActions.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnActions.Name = Module1.SERT("", 1630807116);
			this.BtnActions.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnActions.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnActions.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnActions.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnActions.Size = new global::System.Drawing.Size(104, 33);
			this.BtnActions.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnActions.TabIndex = 5;
			this.BtnActions.Text = Module1.SERT("⊔⊶⊡⊼⊺⊻⊦", 1019486933);
			this.BtnActions.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnActions.Click += new global::System.EventHandler(this.BtnActions_Click);

			// IsDebug
			this.IsDebug.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.IsDebug.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.IsDebug.Font = new global::System.Drawing.Font(Module1.SERT("", 513007608), 12F);
			this.IsDebug.Location = new global::System.Drawing.Point(148, 118);
			this.IsDebug.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.IsDebug.Name = Module1.SERT("ഏവംണതളഡ", 1121389894);
			this.IsDebug.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			this.IsDebug.Size = new global::System.Drawing.Size(120, 23);
			this.IsDebug.Style = Sunny.UI.UIStyle.Colorful;
			this.IsDebug.TabIndex = 5;
			this.IsDebug.Text = Module1.SERT("", 301946362);
			this.IsDebug.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.IsDebug.CheckedChanged += new global::System.EventHandler(this.IsDebug_CheckedChanged);

			// LblData
			this.LblData.Font = new global::System.Drawing.Font(Module1.SERT("", 655342818), 12F);
			this.LblData.Location = new global::System.Drawing.Point(222, 48);
			this.LblData.Name = Module1.SERT("", 647796971);
			this.LblData.Size = new global::System.Drawing.Size(77, 23);
			this.LblData.Style = Sunny.UI.UIStyle.Colorful;
			this.LblData.TabIndex = 18;
			this.LblData.Text = Module1.SERT("\uEE01\uEE04\uEE11\uEE04", 2130767461);
			this.LblData.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LblData.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// LimitResults
			this.LimitResults.ButtonFillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.LimitResults.ButtonFillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.LimitResults.ButtonFillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.LimitResults.ButtonRectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.LimitResults.ButtonRectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.LimitResults.ButtonRectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.LimitResults.Cursor = global::System.Windows.Forms.Cursors.IBeam;
			this.LimitResults.FillColor2 = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.LimitResults.Font = new global::System.Drawing.Font(Module1.SERT("", 1765635237), 12F);
			this.LimitResults.Location = new global::System.Drawing.Point(149, 47);
			this.LimitResults.Margin = new global::System.Windows.Forms.Padding(4, 5, 4, 5);
			this.LimitResults.MinimumSize = new global::System.Drawing.Size(1, 16);
			this.LimitResults.Name = Module1.SERT("⿰⿕⿑⿕⿈\u2FEE\u2FD9⿏⿉⿐⿈⿏", 1761292220);
			this.LimitResults.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.LimitResults.ScrollBarColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.LimitResults.ShowText = false;
			this.LimitResults.Size = new global::System.Drawing.Size(67, 29);
			this.LimitResults.Style = Sunny.UI.UIStyle.Colorful;
			this.LimitResults.TabIndex = 2;
			this.LimitResults.Text = Module1.SERT("헕", 279369189);
			this.LimitResults.TextAlignment = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LimitResults.Type = Sunny.UI.UITextBox.UIEditType.Integer;
			this.LimitResults.Watermark = Module1.SERT("լՉՍՉՔԀղՅՓՕՌՔՓ", 1845167392);
			this.LimitResults.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.LimitResults.TextChanged += new global::System.EventHandler(this.LimitResults_TextChanged);
			this.LimitResults.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.LimitResults_KeyDown);

			// BtnExportToExcel
			this.BtnExportToExcel.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnExportToExcel.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnExportToExcel.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnExportToExcel.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnExportToExcel.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnExportToExcel.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnExportToExcel.Font = new global::System.Drawing.Font(Module1.SERT("", 1298249), 10.5F);
			this.BtnExportToExcel.Location = new global::System.Drawing.Point(492, 12);
			this.BtnExportToExcel.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnExportToExcel.Name = Module1.SERT("⥳⥅⥟⥴⥉⥁⥞⥃⥅⥥⥞⥴⥉⥒⥔⥝", 1616849201);
			this.BtnExportToExcel.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnExportToExcel.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnExportToExcel.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnExportToExcel.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnExportToExcel.Size = new global::System.Drawing.Size(151, 33);
			this.BtnExportToExcel.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnExportToExcel.TabIndex = 3;
			this.BtnExportToExcel.Text = Module1.SERT("", 402995457);
			this.BtnExportToExcel.Visible = false;
			this.BtnExportToExcel.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnExportToExcel.Click += new global::System.EventHandler(this.BtnExportToExcel_Click);

			// LblOptions
			this.LblOptions.Font = new global::System.Drawing.Font(Module1.SERT("", 1460617964), 12F);
			this.LblOptions.Location = new global::System.Drawing.Point(13, 118);
			this.LblOptions.Name = Module1.SERT("", 400734412);
			this.LblOptions.Size = new global::System.Drawing.Size(127, 23);
			this.LblOptions.Style = Sunny.UI.UIStyle.Colorful;
			this.LblOptions.TabIndex = 10;
			this.LblOptions.Text = Module1.SERT("", 968474037);
			this.LblOptions.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LblOptions.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// LblLimitResults
			this.LblLimitResults.Font = new global::System.Drawing.Font(Module1.SERT("", 113341336), 12F);
			this.LblLimitResults.Location = new global::System.Drawing.Point(13, 48);
			this.LblLimitResults.Name = Module1.SERT("", 724542169);
			this.LblLimitResults.Size = new global::System.Drawing.Size(127, 23);
			this.LblLimitResults.Style = Sunny.UI.UIStyle.Colorful;
			this.LblLimitResults.TabIndex = 9;
			this.LblLimitResults.Text = Module1.SERT("", 467185965);
			this.LblLimitResults.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.LblLimitResults.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// IsLoadImages
			this.IsLoadImages.CheckBoxColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.IsLoadImages.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.IsLoadImages.Font = new global::System.Drawing.Font(Module1.SERT("", 414774794), 12F);
			this.IsLoadImages.Location = new global::System.Drawing.Point(265, 118);
			this.IsLoadImages.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.IsLoadImages.Name = Module1.SERT("", 807203632);
			this.IsLoadImages.Padding = new global::System.Windows.Forms.Padding(22, 0, 0, 0);
			this.IsLoadImages.Size = new global::System.Drawing.Size(223, 23);
			this.IsLoadImages.Style = Sunny.UI.UIStyle.Colorful;
			this.IsLoadImages.TabIndex = 6;
			this.IsLoadImages.Text = Module1.SERT("", 679921732);
			this.IsLoadImages.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.IsLoadImages.CheckedChanged += new global::System.EventHandler(this.IsLoadImages_CheckedChanged);

			// BtnProses
			this.BtnProses.Cursor = global::System.Windows.Forms.Cursors.Hand;
			this.BtnProses.Enabled = false;
			this.BtnProses.FillColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnProses.FillColor2 = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnProses.FillHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnProses.FillPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnProses.FillSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnProses.Font = new global::System.Drawing.Font(Module1.SERT("", 1005472755), 10.5F);
			this.BtnProses.Location = new global::System.Drawing.Point(384, 12);
			this.BtnProses.MinimumSize = new global::System.Drawing.Size(1, 1);
			this.BtnProses.Name = Module1.SERT("", 536168053);
			this.BtnProses.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.BtnProses.RectHoverColor = global::System.Drawing.Color.FromArgb(51, 203, 189);
			this.BtnProses.RectPressColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnProses.RectSelectedColor = global::System.Drawing.Color.FromArgb(0, 152, 138);
			this.BtnProses.Size = new global::System.Drawing.Size(86, 33);
			this.BtnProses.Style = Sunny.UI.UIStyle.Colorful;
			this.BtnProses.TabIndex = 2;
			this.BtnProses.Text = Module1.SERT("郦郁郔郇郁", 510103733);
			this.BtnProses.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);
			this.BtnProses.Click += new global::System.EventHandler(this.BtnProses_Click);

			// Progres
			this.Progres.FillColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.Progres.Font = new global::System.Drawing.Font(Module1.SERT("", 1604115922), 10.5F);
			this.Progres.ForeColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Progres.Location = new global::System.Drawing.Point(492, 12);
			this.Progres.MinimumSize = new global::System.Drawing.Size(70, 3);
			this.Progres.Name = Module1.SERT("", 1261227702);
			this.Progres.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.Progres.Size = new global::System.Drawing.Size(239, 33);
			this.Progres.Style = Sunny.UI.UIStyle.Colorful;
			this.Progres.TabIndex = 4;
			this.Progres.Text = Module1.SERT("", 730129040);
			this.Progres.Visible = false;
			this.Progres.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// TabResult
			this.TabResult.BackColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.TabResult.Location = new global::System.Drawing.Point(0, 0);
			this.TabResult.Name = Module1.SERT("", 1965937276);
			this.TabResult.Size = new global::System.Drawing.Size(200, 60);
			this.TabResult.TabIndex = 1;
			this.TabResult.Text = Module1.SERT("", 546393406);

			// TabLogs
			this.TabLogs.BackColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.TabLogs.Location = new global::System.Drawing.Point(0, 0);
			this.TabLogs.Name = Module1.SERT("", 1990500882);
			this.TabLogs.Size = new global::System.Drawing.Size(200, 60);
			this.TabLogs.TabIndex = 2;
			this.TabLogs.Text = Module1.SERT("♘♻♳♧", 1363355156);

			// TimerWaiting
			this.TimerWaiting.Interval = 1000;
			this.TimerWaiting.Tick += new global::System.EventHandler(this.TimerWaiting_Tick);

			// MnActions
			this.MnActions.BackColor = global::System.Drawing.Color.FromArgb(238, 251, 250);
			this.MnActions.Font = new global::System.Drawing.Font(Module1.SERT("ȹȏȍȅȏɊȿȣ", 843448938), 12F);
			this.MnActions.ForeColor = global::System.Drawing.Color.FromArgb(48, 48, 48);
			this.MnActions.ImageScalingSize = new global::System.Drawing.Size(24, 24);
			this.MnActions.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
				this.MnClearCache,
				this.MnTest});
			this.MnActions.Name = Module1.SERT("ⶉⶪⶅ\u2DA7ⶰⶭⶫⶪ\u2DB7", 1028795844);
			this.MnActions.Size = new global::System.Drawing.Size(186, 68);
			this.MnActions.Style = Sunny.UI.UIStyle.Colorful;
			this.MnActions.ZoomScaleRect = new global::System.Drawing.Rectangle(0, 0, 0, 0);

			// MnClearCache
			this.MnClearCache.Name = Module1.SERT("ﱫﱈﱥﱊﱃﱇﱔﱥﱇﱅﱎﱃ", 1069415462);
			this.MnClearCache.Size = new global::System.Drawing.Size(185, 32);
			this.MnClearCache.Text = Module1.SERT("", 1517350070);
			this.MnClearCache.Click += new global::System.EventHandler(this.MnClearCache_Click);

			// MnTest
			this.MnTest.Name = Module1.SERT("", 1167351167);
			this.MnTest.Size = new global::System.Drawing.Size(185, 32);
			this.MnTest.Text = Module1.SERT("", 80365186);
			this.MnTest.Click += new global::System.EventHandler(this.MnTest_Click);

			// FrmIndonetworkCoId
			this.AllowShowTitle = true;
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new global::System.Drawing.Size(960, 650);
			this.Controls.Add(this.MainContainer);
			this.Name = Module1.SERT("", 1995862744);
			this.Padding = new global::System.Windows.Forms.Padding(0, 35, 0, 0);
			this.PageIndex = 1012;
			this.RectColor = global::System.Drawing.Color.FromArgb(0, 190, 172);
			this.ShowTitle = true;
			this.Style = Sunny.UI.UIStyle.Colorful;
			this.Symbol = 362073;
			this.Text = Module1.SERT("⮕⮥⮴⮧⮶⮣⯦⮏⮨⮢⮩⮨⮣⮲⮱⮩⮴⮭⯦⮏⮨⮢⮩⮨⮣⮵⮯⮧", 1091775430);
			this.MainContainer.Panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.MainContainer).EndInit();
			this.MainContainer.ResumeLayout(false);
			this.Tab1.ResumeLayout(false);
			this.TabProcess.ResumeLayout(false);
			this.MnActions.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
