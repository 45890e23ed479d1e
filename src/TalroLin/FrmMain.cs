/*
 * Declares, for a sealed Windows Forms window derived from GSCForm, the controls it holds as
 * fields, along with one static flag, a static TreeNode comparison delegate and a Dispose
 * override. The controls are a main menu strip with many menu items and separators, a tool strip
 * of buttons, a tree view with an image list and a splitter, several context menus, and a status
 * strip with a label. The control fields are all null until assigned, so code that touches them
 * must run after they are created. Dispose releases the components container only when disposing
 * explicitly, then hands off to the base form's cleanup in every case.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalroLin {
    public sealed partial class FrmMain : GSCForm {
        /// <summary>
        /// Static, so one value is shared by every FrmMain instance and, being internal, by other
        /// code in the assembly; it starts false and keeps its value across windows until something
        /// sets it.
        /// </summary>
        internal static bool W_d8f7dc7941ef493e9f9ce8cb73cf877d_W;

        /// <summary>
        /// Container for components that must be disposed with the form; it starts null and Dispose
        /// skips it while null, so a form that never assigns it is cleaned up only by the base
        /// class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The form's main menu bar; the ToolStripMenuItem fields below become its entries only
        /// once added to its Items collection or to another item's DropDownItems collection.
        /// </summary>
        private System.Windows.Forms.MenuStrip mnuMain;
        /// <summary>
        /// A menu item's child commands live in its DropDownItems, and clicking it triggers nothing
        /// unless a Click handler is attached.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuMFile;
        #region Windows Form デザイナで生成されたコード
        /// <summary>
        /// Its nodes are TreeNode objects, the same type the static comparison declared below takes
        /// two of.
        /// </summary>
        private System.Windows.Forms.TreeView W_ac196b9d2e6b4325a1f781347fbacf59_W;
        /// <summary>
        /// A Splitter resizes the control docked just before it in the docking order, so its
        /// position among the docked controls decides which pane the user drags.
        /// </summary>
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// An ImageList holds images that a TreeView or tool strip can reference by index or key;
        /// every image in one list is scaled to the list's single ImageSize.
        /// </summary>
        private System.Windows.Forms.ImageList ImgTree;
        /// <summary>
        /// Context menus like this one appear on right-click only when assigned to a control's
        /// ContextMenuStrip property or shown explicitly with Show.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip W_3eb27bc45b3d4bd797890e31a3b59ff8_W;
        private System.Windows.Forms.ToolStripMenuItem W_3c2eed46fb4e40d9bddef35128d9495d_W;
        private System.Windows.Forms.ContextMenuStrip CtxMnuEntity;
        private System.Windows.Forms.ContextMenuStrip W_dd42e06b2b8a46bb827184017a3ae6eb_W;
        private System.Windows.Forms.ToolStripMenuItem mnuTableNew;
        private System.Windows.Forms.ToolStripMenuItem W_3648e047847742bf80e4308c016bc382_W;
        private System.Windows.Forms.ToolStripMenuItem mnuMDomainNew;
        private System.Windows.Forms.ToolStripMenuItem W_0f7d6743fca74d7bb7409f60018be35f_W;
        private System.Windows.Forms.ToolStripMenuItem W_6793f29df1094b36ac7669de0f65678c_W;
        private System.Windows.Forms.ToolStripMenuItem mnuMView;
        private System.Windows.Forms.ToolStripMenuItem mnuMMaster;
        private System.Windows.Forms.ToolStripMenuItem W_c679f7725aaf4b10942845c9427c3738_W;
        private System.Windows.Forms.ToolStripMenuItem mnuShowLevel;
        private System.Windows.Forms.ToolStripMenuItem W_0dd1aee7786348ddbde95ce690f7983b_W;
        private System.Windows.Forms.ToolStripMenuItem W_c9fa020920a84a949c8e4755a0c30bba_W;
        private System.Windows.Forms.ToolStripMenuItem W_3c552eb1e05b47358bbf7538a07f2921_W;
        private System.Windows.Forms.ToolStripMenuItem W_ca153b59da69453f87139f041c2789d7_W;
        private System.Windows.Forms.ToolStripMenuItem mnuMHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuMReport;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectNew;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectSave;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectSaveAs;
        /// <summary>
        /// Separators draw a divider line between groups of items and cannot be clicked, so they
        /// need no handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectOpen;
        private System.Windows.Forms.ToolStripMenuItem W_6b72a5e776d24467a74fd6097ab176d1_W;
        /// <summary>
        /// A StatusStrip docks to the bottom edge by default and shows text through
        /// ToolStripStatusLabel items such as the one declared further down.
        /// </summary>
        private System.Windows.Forms.StatusStrip stsMsg;
        private System.Windows.Forms.ToolStripMenuItem W_e4602a971f9140fcaf94960549562f9b_W;
        private System.Windows.Forms.ContextMenuStrip CtxMnuEdit;
        private System.Windows.Forms.ToolStripMenuItem W_cee02a472ab045aeae1fdf0b4d001205_W;
        private System.Windows.Forms.ToolStripMenuItem CtxMnuEditDelete;
        /// <summary>
        /// Setting this label's Text updates its message area without touching the other items on
        /// the status strip.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel W_963be4150f934ae5bdcc104b1b02ece5_W;
        private System.Windows.Forms.ContextMenuStrip W_69fdf1061c904847bda4250407958122_W;
        private System.Windows.Forms.ToolStripMenuItem W_bfa7f070191a448b9a874d3ddd8e9c12_W;
        private System.Windows.Forms.ToolStripMenuItem W_71409a1aeb8149ffa91001f994dea81f_W;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem mnuMDLLMakeSpecfic;
        private System.Windows.Forms.ToolStripMenuItem W_27be31e37ecf46bbbbf17bbed3f4f512_W;
        private System.Windows.Forms.ToolStripMenuItem W_fcde0f4f61d5425b879506a0a3ba8cb4_W;
        private System.Windows.Forms.ContextMenuStrip W_479f8b508bf84d0682c1b542d48c925b_W;
        private System.Windows.Forms.ToolStripMenuItem mnuEREditEdit;
        private System.Windows.Forms.ToolStripMenuItem W_599fbeaf780a45d59c4c48787004bc14_W;
        private System.Windows.Forms.ToolStripMenuItem mnuRTableList;
        private System.Windows.Forms.ToolStripMenuItem mnuWWindows;
        private System.Windows.Forms.ToolStripMenuItem W_12e2567e5d634c03bbb31ed29093fb5a_W;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectInfomation;
        /// <summary>
        /// Toolbar that hosts the ToolStripButton fields; a button does nothing on click unless a
        /// Click handler is attached, and its CheckOnClick defaults to false.
        /// </summary>
        private System.Windows.Forms.ToolStrip W_67e89a8cc8114f23b07b6bed9946886f_W;
        private System.Windows.Forms.ToolStripButton tbProjectNew;
        private System.Windows.Forms.ToolStripButton tbProjectOpen;
        private System.Windows.Forms.ToolStripButton tbProjectSave;
        private System.Windows.Forms.ToolStripButton tbProjectSaveAs;
        private System.Windows.Forms.ToolStripButton tbProjectInfomation;
        private System.Windows.Forms.ToolStripMenuItem mnuSShowOption;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem mnuVTreeExpand;
        private System.Windows.Forms.ToolStripMenuItem mnuVTreeCollapse;
        private System.Windows.Forms.ToolStripMenuItem mnuHContact;
        private System.Windows.Forms.ToolStripMenuItem mnuHBug;
        private System.Windows.Forms.ToolStripMenuItem mnuHTeian;
        private System.Windows.Forms.ToolStripMenuItem W_60819e4bcf5644a1be0e508e1b128fc7_W;
        private System.Windows.Forms.ToolStripMenuItem W_2b6b3dbf7f1a44b58ad97290b0f83e19_W;
        private System.Windows.Forms.ToolStripMenuItem W_bbbe50a9d2134d599301456432a1e96f_W;
        private System.Windows.Forms.ToolStripMenuItem W_2b94e75cc81440c897af86fd8e2acef2_W;
        private System.Windows.Forms.ToolStripMenuItem W_59b7afb9261f4dbeb1c3281e27d68df0_W;
        private System.Windows.Forms.ToolStripMenuItem W_c0e4c7cfbdbb4d8a99ecf930cfb6979d_W;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbDBConnect;
        private System.Windows.Forms.ToolStripButton tbDBSync;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbOutput;
        private System.Windows.Forms.ToolStripButton tbDDLOutput;
        private System.Windows.Forms.ToolStripMenuItem W_4666b6beaba64009bb33664512d0d4f0_W;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbDomainGroup;
        private System.Windows.Forms.ToolStripButton tbBunRuiNew;
        private System.Windows.Forms.ToolStripButton tbDataTypeKanri;
        private System.Windows.Forms.ToolStripButton tbCommonMaster;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbQuit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnuHHelp;
        private System.Windows.Forms.ToolStripButton tbBugReport;
        private System.Windows.Forms.ToolStripButton tbTeian;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem W_b48723bad79049848d938e904f6ead74_W;
        private System.Windows.Forms.ToolStripButton tbDBReverse;
        private System.Windows.Forms.ToolStripButton tbTableDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem W_1f4ae20c0dc44058a78fb7d3dccc4819_W;
        private System.Windows.Forms.ToolStripMenuItem mnuRGyomuObjList;
        private System.Windows.Forms.ToolStripButton tbGyomuObjList;
        private System.Windows.Forms.ToolStripMenuItem mnuRW_54f20d492a0a4bbfb47ee775f4722a2a_W;
        private System.Windows.Forms.ToolStripButton tbW_54f20d492a0a4bbfb47ee775f4722a2a_W;
        private System.Windows.Forms.ToolStripMenuItem mnuRW_32d8637902be48f6bea60b3e22240228_W;
        private System.Windows.Forms.ToolStripButton tbW_32d8637902be48f6bea60b3e22240228_W;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem mnuRW_959d22b533724ee683a272714097671a_W;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tbW_959d22b533724ee683a272714097671a_W;
        private System.Windows.Forms.ToolStripMenuItem mnuRW_7506ffcbad504631961e2c195aebdf59_W;
        private System.Windows.Forms.ToolStripButton tbW_7506ffcbad504631961e2c195aebdf59_W;
        private System.Windows.Forms.ToolStripMenuItem W_a1e2a4e122b647629b5acff9b8ada33b_W;
        private System.Windows.Forms.ToolStripButton W_a003ad36e4ad45248a348acb4e965679_W;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem mnuCMessage;
        private System.Windows.Forms.ToolStripMenuItem mnuCodeTiming;
        private System.Windows.Forms.ToolStripMenuItem mnuCSystemDictionary;
        private System.Windows.Forms.ToolStripMenuItem mnuCodeSystemUser;
        private System.Windows.Forms.ToolStripButton tbExitNoSave;
        private System.Windows.Forms.ToolStripMenuItem mnuExitNoSave;
        private System.Windows.Forms.ToolStripMenuItem mnuCodeControlRule;
        private System.Windows.Forms.ToolStripMenuItem mnuCodeSystemColor;
        private System.Windows.Forms.ToolStripMenuItem mnuEREditRyuyo;
        private System.Windows.Forms.ToolStripMenuItem mnuTEditCopy;
        private System.Windows.Forms.ToolStripMenuItem mnuCAccessaryFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem mnuDLowVDataFormat;
        private System.Windows.Forms.ToolStripMenuItem mnuDiagramGroup;
        private System.Windows.Forms.ToolStripButton tbDiagramGroup;
        private System.Windows.Forms.ToolStripButton tbBrowser;
        private System.Windows.Forms.ToolStripMenuItem mnuRDocumentView;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem mnuProjectReport;
        private System.Windows.Forms.ToolStripButton tbProjectReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton W_e2cf0db2b4b24842999982678ef007a2_W;
        private System.Windows.Forms.ToolStripMenuItem W_fe6078c0e0714686828555571a83a6e1_W;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem mnuIsColumnDetailShow;
        private System.Windows.Forms.ToolStripMenuItem mnuShowLevelPKSpCol;
        private System.Windows.Forms.ToolStripMenuItem mnuShowLevelPKCR;
        private System.Windows.Forms.ToolStripMenuItem mnuBaseOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        /// <summary>
        /// Declared as a ToolStripMenuItem, not a ToolStripButton like the other tb-prefixed
        /// fields, so it can carry its own DropDownItems submenu, which a ToolStripButton cannot.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tbEvviVanKinoHome;
        private System.Windows.Forms.ToolStripMenuItem mnuTemplateEdit;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripButton tbTemplateEdit;
        private System.Windows.Forms.ToolStripButton tbKomaKnowhow;
        #endregion

        /// <summary>
        /// A Comparison&lt;TreeNode&gt; returns a negative, zero or positive int for two nodes:
        /// negative when the first sorts before the second, zero when they tie. Being static, one
        /// delegate is shared by all instances, and it stays null until assigned.
        /// </summary>
        private static System.Comparison<System.Windows.Forms.TreeNode> ar;
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing) {
            // The disposing check keeps the container from being disposed during finalization,
            // when its components may already have been finalized; the null check covers a form
            // whose container was never created.
            if (disposing && components != null) {
                components.Dispose();
            }
            // Runs in both cases, after the container has been released, so Form's own handle and
            // child-control cleanup happens even when components is null.
            base.Dispose(disposing);
        }
    }
}
