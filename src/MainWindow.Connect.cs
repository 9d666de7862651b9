using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Media.TextFormatting;
using DataTable = System.Data.DataTable;
using Microsoft.Win32;
using System.Data.Entity;

namespace Dogalim
{
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        internal System.Windows.Controls.Menu menu;
        internal System.Windows.Controls.MenuItem SauvegarderBDD;
        internal System.Windows.Controls.MenuItem ChargerBDD;
        internal System.Windows.Controls.MenuItem SauvegarderRation;
        internal System.Windows.Controls.MenuItem ChargerRation;
        internal System.Windows.Controls.MenuItem Imprimer;
        internal System.Windows.Controls.MenuItem Aide;
        internal System.Windows.Controls.MenuItem Infos;
        internal System.Windows.Controls.TabControl TabControl;
        internal System.Windows.Controls.TabItem RationTab;
        internal System.Windows.Controls.StackPanel RationSP;
        internal System.Windows.Controls.TextBox tbNom;
        internal System.Windows.Controls.ComboBox lbSexe;
        internal System.Windows.Controls.TextBox tbAge;
        internal System.Windows.Controls.TextBox tbCom;
        internal System.Windows.Controls.Grid Selection;
        internal System.Windows.Controls.TextBlock textBlockPoids;
        internal System.Windows.Controls.TextBox tbPV;
        internal System.Windows.Controls.TextBlock textBlockRegime;
        internal System.Windows.Controls.ComboBox cbRegime;
        internal System.Windows.Controls.TextBlock textBlockCategorie;
        internal System.Windows.Controls.Button btninfoscat;
        internal Dogalim.UnselectableListBox listBoxCategorie;
        internal System.Windows.Controls.TextBlock textBlockTemp;
        internal System.Windows.Controls.Button btninfostemp;
        internal Dogalim.UnselectableListBox listBoxTemp;
        internal System.Windows.Controls.TextBlock textBlockEtat1;
        internal System.Windows.Controls.Button btninfosphy;
        internal Dogalim.UnselectableListBox listBoxEtat;
        internal System.Windows.Controls.TextBlock textBlockEtat2;
        internal System.Windows.Controls.Grid TblRation;
        internal System.Windows.Controls.DataGrid DGBesoins;
        internal System.Windows.Controls.TextBlock Label1;
        internal System.Windows.Controls.ComboBox CBAlim1;
        internal System.Windows.Controls.DataGrid DGAlim1;
        internal System.Windows.Controls.TextBlock TBAlim1;
        internal System.Windows.Controls.DataGrid DGpAlim1;
        internal System.Windows.Controls.TextBlock Label2;
        internal System.Windows.Controls.ComboBox CBAlim2;
        internal System.Windows.Controls.DataGrid DGAlim2;
        internal System.Windows.Controls.TextBlock TBAlim2;
        internal System.Windows.Controls.DataGrid DGpAlim2;
        internal System.Windows.Controls.TextBlock Label3;
        internal System.Windows.Controls.ComboBox CBAlim3;
        internal System.Windows.Controls.DataGrid DGAlim3;
        internal System.Windows.Controls.TextBlock TBAlim3;
        internal System.Windows.Controls.DataGrid DGpAlim3;
        internal System.Windows.Controls.TextBlock Label4;
        internal System.Windows.Controls.ComboBox CBAlim4;
        internal System.Windows.Controls.DataGrid DGAlim4;
        internal System.Windows.Controls.TextBlock TBAlim4;
        internal System.Windows.Controls.DataGrid DGpAlim4;
        internal System.Windows.Controls.TextBox TBEmoy;
        internal System.Windows.Controls.DataGrid DGpSomme;
        internal System.Windows.Controls.TextBox tbprecision;
        internal System.Windows.Controls.Button infoprecision;
        internal System.Windows.Controls.DataGrid DGpDiff;
        internal System.Windows.Controls.TextBox TBRpe;
        internal System.Windows.Controls.TextBox TBRcap;
        internal System.Windows.Controls.TabItem PrixTab;
        internal System.Windows.Controls.StackPanel PrixSP;
        internal System.Windows.Controls.Label label1;
        internal System.Windows.Controls.ComboBox cbalim1;
        internal System.Windows.Controls.TextBlock tbalim1;
        internal System.Windows.Controls.TextBlock tbprixKg1;
        internal System.Windows.Controls.TextBlock tbQ1;
        internal System.Windows.Controls.TextBlock tbprix1;
        internal System.Windows.Controls.Label label2;
        internal System.Windows.Controls.ComboBox cbalim2;
        internal System.Windows.Controls.TextBlock tbalim2;
        internal System.Windows.Controls.TextBlock tbprixKg2;
        internal System.Windows.Controls.TextBlock tbQ2;
        internal System.Windows.Controls.TextBlock tbprix2;
        internal System.Windows.Controls.Label label3;
        internal System.Windows.Controls.ComboBox cbalim3;
        internal System.Windows.Controls.TextBlock tbalim3;
        internal System.Windows.Controls.TextBlock tbprixKg3;
        internal System.Windows.Controls.TextBlock tbQ3;
        internal System.Windows.Controls.TextBlock tbprix3;
        internal System.Windows.Controls.Label label4;
        internal System.Windows.Controls.ComboBox cbalim4;
        internal System.Windows.Controls.TextBlock tbalim4;
        internal System.Windows.Controls.TextBlock tbprixKg4;
        internal System.Windows.Controls.TextBlock tbQ4;
        internal System.Windows.Controls.TextBlock tbprix4;
        internal System.Windows.Controls.TextBlock tbQTotal;
        internal System.Windows.Controls.TextBlock tbprixTotal;
        internal System.Windows.Controls.TextBlock tbprixTotalAn;
        internal System.Windows.Controls.TabItem AlimTab;
        internal System.Windows.Controls.StackPanel AlimSP;
        internal System.Windows.Controls.Button infocalcalim;
        internal System.Windows.Controls.Button btncalcalim;
        internal System.Windows.Controls.TextBox tbGlucides;
        internal System.Windows.Controls.TextBox tbProtéines;
        internal System.Windows.Controls.TextBox tbLipides;
        internal System.Windows.Controls.TextBox tbHumidité;
        internal System.Windows.Controls.TextBox tbCendres;
        internal System.Windows.Controls.TextBox tbCellulose;
        internal System.Windows.Controls.TextBox tbCalcium;
        internal System.Windows.Controls.TextBox tbPhosphore;
        internal System.Windows.Controls.TextBlock tbTotal;
        internal System.Windows.Controls.Button infoajoutalim;
        internal System.Windows.Controls.ComboBox cbCat;
        internal System.Windows.Controls.ComboBox cbIcones;
        internal System.Windows.Controls.TextBox tbalimtoAdd;
        internal System.Windows.Controls.TextBox tbMStoAdd;
        internal System.Windows.Controls.TextBox tbEtoAdd;
        internal System.Windows.Controls.TextBox tbProttoAdd;
        internal System.Windows.Controls.TextBox tbMGtoAdd;
        internal System.Windows.Controls.TextBox tbcatoAdd;
        internal System.Windows.Controls.TextBox tbptoAdd;
        internal System.Windows.Controls.TextBox tbprixtoAdd;
        internal System.Windows.Controls.Button btnajoutalim;
        internal System.Windows.Controls.Button infomodifalim;
        internal System.Windows.Controls.ComboBox cbalimtoedit;
        internal System.Windows.Controls.TextBox tbMStoedit;
        internal System.Windows.Controls.TextBox tbEtoedit;
        internal System.Windows.Controls.TextBox tbProttoedit;
        internal System.Windows.Controls.TextBox tbMGtoedit;
        internal System.Windows.Controls.TextBox tbcatoedit;
        internal System.Windows.Controls.TextBox tbptoedit;
        internal System.Windows.Controls.TextBox tbprixtoedit;
        internal System.Windows.Controls.Button btnmodifalim;
        internal System.Windows.Controls.DataGrid alimIndusDataGrid;
        internal System.Windows.Controls.DataGridTextColumn alimentColumn4;
        internal System.Windows.Controls.DataGridTextColumn mSColumn4;
        internal System.Windows.Controls.DataGridTextColumn energieColumn4;
        internal System.Windows.Controls.DataGridTextColumn proteinesColumn4;
        internal System.Windows.Controls.DataGridTextColumn m_GrassesColumn4;
        internal System.Windows.Controls.DataGridTextColumn caColumn4;
        internal System.Windows.Controls.DataGridTextColumn pColumn4;
        internal System.Windows.Controls.DataGridTextColumn PrixColumn4;
        internal System.Windows.Controls.DataGrid viandesDataGrid;
        internal System.Windows.Controls.DataGridTextColumn alimentColumn;
        internal System.Windows.Controls.DataGridTextColumn mSColumn;
        internal System.Windows.Controls.DataGridTextColumn energieColumn;
        internal System.Windows.Controls.DataGridTextColumn proteinesColumn;
        internal System.Windows.Controls.DataGridTextColumn m_GrassesColumn;
        internal System.Windows.Controls.DataGridTextColumn caColumn;
        internal System.Windows.Controls.DataGridTextColumn pColumn;
        internal System.Windows.Controls.DataGridTextColumn PrixColumn;
        internal System.Windows.Controls.DataGrid feculentsDataGrid;
        internal System.Windows.Controls.DataGridTextColumn alimentColumn1;
        internal System.Windows.Controls.DataGridTextColumn mSColumn1;
        internal System.Windows.Controls.DataGridTextColumn energieColumn1;
        internal System.Windows.Controls.DataGridTextColumn proteinesColumn1;
        internal System.Windows.Controls.DataGridTextColumn m_GrassesColumn1;
        internal System.Windows.Controls.DataGridTextColumn caColumn1;
        internal System.Windows.Controls.DataGridTextColumn pColumn1;
        internal System.Windows.Controls.DataGridTextColumn PrixColumn1;
        internal System.Windows.Controls.DataGrid legumesDataGrid;
        internal System.Windows.Controls.DataGridTextColumn alimentColumn2;
        internal System.Windows.Controls.DataGridTextColumn mSColumn2;
        internal System.Windows.Controls.DataGridTextColumn energieColumn2;
        internal System.Windows.Controls.DataGridTextColumn proteinesColumn2;
        internal System.Windows.Controls.DataGridTextColumn m_GrassesColumn2;
        internal System.Windows.Controls.DataGridTextColumn caColumn2;
        internal System.Windows.Controls.DataGridTextColumn pColumn2;
        internal System.Windows.Controls.DataGridTextColumn PrixColumn2;
        internal System.Windows.Controls.DataGrid diversDataGrid;
        internal System.Windows.Controls.DataGridTextColumn alimentColumn3;
        internal System.Windows.Controls.DataGridTextColumn mSColumn3;
        internal System.Windows.Controls.DataGridTextColumn energieColumn3;
        internal System.Windows.Controls.DataGridTextColumn proteinesColumn3;
        internal System.Windows.Controls.DataGridTextColumn m_GrassesColumn3;
        internal System.Windows.Controls.DataGridTextColumn caColumn3;
        internal System.Windows.Controls.DataGridTextColumn pColumn3;
        internal System.Windows.Controls.DataGridTextColumn PrixColumn3;

        private bool _contentLoaded;

        /// <summary>
        /// Loads the view once; the markup then calls Connect for each numbered element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (this._contentLoaded)
            {
                return;
            }
            this._contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/Dogalim;component/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    ((Dogalim.MainWindow)(target)).Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
                    return;
                case 2:
                    this.menu = ((System.Windows.Controls.Menu)(target));
                    return;
                case 3:
                    this.SauvegarderBDD = ((System.Windows.Controls.MenuItem)(target));
                    this.SauvegarderBDD.Click += new System.Windows.RoutedEventHandler(this.SauvegarderBDD_Click);
                    return;
                case 4:
                    this.ChargerBDD = ((System.Windows.Controls.MenuItem)(target));
                    this.ChargerBDD.Click += new System.Windows.RoutedEventHandler(this.ChargerBDD_Click);
                    return;
                case 5:
                    this.SauvegarderRation = ((System.Windows.Controls.MenuItem)(target));
                    this.SauvegarderRation.Click += new System.Windows.RoutedEventHandler(this.SauvegarderRation_Click);
                    return;
                case 6:
                    this.ChargerRation = ((System.Windows.Controls.MenuItem)(target));
                    this.ChargerRation.Click += new System.Windows.RoutedEventHandler(this.ChargerRation_Click);
                    return;
                case 7:
                    this.Imprimer = ((System.Windows.Controls.MenuItem)(target));
                    this.Imprimer.Click += new System.Windows.RoutedEventHandler(this.Imprimer_Click);
                    return;
                case 8:
                    this.Aide = ((System.Windows.Controls.MenuItem)(target));
                    this.Aide.Click += new System.Windows.RoutedEventHandler(this.Aide_Click);
                    return;
                case 9:
                    this.Infos = ((System.Windows.Controls.MenuItem)(target));
                    this.Infos.Click += new System.Windows.RoutedEventHandler(this.Infos_Click);
                    return;
                case 10:
                    this.TabControl = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 11:
                    this.RationTab = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 12:
                    this.RationSP = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 13:
                    this.tbNom = ((System.Windows.Controls.TextBox)(target));

                    this.tbNom.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbNom_TextChanged);

                    return;
                case 14:
                    this.lbSexe = ((System.Windows.Controls.ComboBox)(target));

                    this.lbSexe.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.tbSexe_SelectionChanged);

                    return;
                case 15:
                    this.tbAge = ((System.Windows.Controls.TextBox)(target));

                    this.tbAge.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbAge_TextChanged);

                    return;
                case 16:
                    this.tbCom = ((System.Windows.Controls.TextBox)(target));
                    this.tbCom.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbComm_TextChanged);

                    return;
                case 17:
                    this.Selection = ((System.Windows.Controls.Grid)(target));
                    return;
                case 18:
                    this.textBlockPoids = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 19:
                    this.tbPV = ((System.Windows.Controls.TextBox)(target));

                    this.tbPV.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbPV_TextChanged);

                    return;
                case 20:
                    this.textBlockRegime = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 21:
                    this.cbRegime = ((System.Windows.Controls.ComboBox)(target));

                    this.cbRegime.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cbRegime_SelectionChanged);

                    return;
                case 22:
                    this.textBlockCategorie = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 23:
                    this.btninfoscat = ((System.Windows.Controls.Button)(target));
                    this.btninfoscat.Click += new System.Windows.RoutedEventHandler(this.btninfoscat_Click);

                    return;
                case 24:
                    this.listBoxCategorie = ((Dogalim.UnselectableListBox)(target));
                    return;
                case 25:
                    this.textBlockTemp = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 26:
                    this.btninfostemp = ((System.Windows.Controls.Button)(target));
                    this.btninfostemp.Click += new System.Windows.RoutedEventHandler(this.btninfostemp_Click);

                    return;
                case 27:
                    this.listBoxTemp = ((Dogalim.UnselectableListBox)(target));
                    return;
                case 28:
                    this.textBlockEtat1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 29:
                    this.btninfosphy = ((System.Windows.Controls.Button)(target));
                    this.btninfosphy.Click += new System.Windows.RoutedEventHandler(this.btninfosphy_Click);
                    return;
                case 30:
                    this.listBoxEtat = ((Dogalim.UnselectableListBox)(target));
                    return;
                case 31:
                    this.textBlockEtat2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 32:
                    this.TblRation = ((System.Windows.Controls.Grid)(target));
                    return;
                case 33:
                    this.DGBesoins = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 34:
                    this.Label1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 35:
                    this.CBAlim1 = ((System.Windows.Controls.ComboBox)(target));

                    this.CBAlim1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CBAlim1_SelectionChanged);

                    return;
                case 36:
                    this.DGAlim1 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 37:
                    this.TBAlim1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 38:
                    this.DGpAlim1 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 39:
                    this.Label2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 40:
                    this.CBAlim2 = ((System.Windows.Controls.ComboBox)(target));

                    this.CBAlim2.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CBAlim2_SelectionChanged);

                    return;
                case 41:
                    this.DGAlim2 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 42:
                    this.TBAlim2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 43:
                    this.DGpAlim2 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 44:
                    this.Label3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 45:
                    this.CBAlim3 = ((System.Windows.Controls.ComboBox)(target));

                    this.CBAlim3.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CBAlim3_SelectionChanged);

                    return;
                case 46:
                    this.DGAlim3 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 47:
                    this.TBAlim3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 48:
                    this.DGpAlim3 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 49:
                    this.Label4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 50:
                    this.CBAlim4 = ((System.Windows.Controls.ComboBox)(target));

                    this.CBAlim4.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CBAlim4_SelectionChanged);

                    return;
                case 51:
                    this.DGAlim4 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 52:
                    this.TBAlim4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 53:
                    this.DGpAlim4 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 54:
                    this.TBEmoy = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 55:
                    this.DGpSomme = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 56:
                    this.tbprecision = ((System.Windows.Controls.TextBox)(target));

                    this.tbprecision.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.tbprecision_TextChanged);
                    return;
                case 57:
                    this.infoprecision = ((System.Windows.Controls.Button)(target));

                    this.infoprecision.Click += new System.Windows.RoutedEventHandler(this.infoprecision_Click);

                    return;
                case 58:
                    this.DGpDiff = ((System.Windows.Controls.DataGrid)(target));
                    this.DGpDiff.AutoGeneratingColumn += new System.EventHandler<System.Windows.Controls.DataGridAutoGeneratingColumnEventArgs>(this.DGpDiff_AutoGeneratingColumn);

                    return;
                case 59:
                    this.TBRpe = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 60:
                    this.TBRcap = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 61:
                    this.PrixTab = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 62:
                    this.PrixSP = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 63:
                    this.label1 = ((System.Windows.Controls.Label)(target));
                    return;
                case 64:
                    this.cbalim1 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 65:
                    this.tbalim1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 66:
                    this.tbprixKg1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 67:
                    this.tbQ1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 68:
                    this.tbprix1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 69:
                    this.label2 = ((System.Windows.Controls.Label)(target));
                    return;
                case 70:
                    this.cbalim2 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 71:
                    this.tbalim2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 72:
                    this.tbprixKg2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 73:
                    this.tbQ2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 74:
                    this.tbprix2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 75:
                    this.label3 = ((System.Windows.Controls.Label)(target));
                    return;
                case 76:
                    this.cbalim3 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 77:
                    this.tbalim3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 78:
                    this.tbprixKg3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 79:
                    this.tbQ3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 80:
                    this.tbprix3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 81:
                    this.label4 = ((System.Windows.Controls.Label)(target));
                    return;
                case 82:
                    this.cbalim4 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 83:
                    this.tbalim4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 84:
                    this.tbprixKg4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 85:
                    this.tbQ4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 86:
                    this.tbprix4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 87:
                    this.tbQTotal = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 88:
                    this.tbprixTotal = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 89:
                    this.tbprixTotalAn = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 90:
                    this.AlimTab = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 91:
                    this.AlimSP = ((System.Windows.Controls.StackPanel)(target));
                    return;
                case 92:
                    this.infocalcalim = ((System.Windows.Controls.Button)(target));

                    this.infocalcalim.Click += new System.Windows.RoutedEventHandler(this.infocalcalim_Click);

                    return;
                case 93:
                    this.btncalcalim = ((System.Windows.Controls.Button)(target));

                    this.btncalcalim.Click += new System.Windows.RoutedEventHandler(this.btncalcalim_Click);

                    return;
                case 94:
                    this.tbGlucides = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 95:
                    this.tbProtéines = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 96:
                    this.tbLipides = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 97:
                    this.tbHumidité = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 98:
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click);
                    return;
                case 99:
                    this.tbCendres = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 100:
                    this.tbCellulose = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 101:
                    this.tbCalcium = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 102:
                    this.tbPhosphore = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 103:
                    this.tbTotal = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 104:
                    this.infoajoutalim = ((System.Windows.Controls.Button)(target));

                    this.infoajoutalim.Click += new System.Windows.RoutedEventHandler(this.infoajoutalim_Click);

                    return;
                case 105:
                    this.cbCat = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 106:
                    this.cbIcones = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 107:
                    this.tbalimtoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 108:
                    this.tbMStoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 109:
                    this.tbEtoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 110:
                    this.tbProttoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 111:
                    this.tbMGtoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 112:
                    this.tbcatoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 113:
                    this.tbptoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 114:
                    this.tbprixtoAdd = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 115:
                    this.btnajoutalim = ((System.Windows.Controls.Button)(target));

                    this.btnajoutalim.Click += new System.Windows.RoutedEventHandler(this.btnajoutalim_Click);

                    return;
                case 116:
                    this.infomodifalim = ((System.Windows.Controls.Button)(target));

                    this.infomodifalim.Click += new System.Windows.RoutedEventHandler(this.infomodifalim_Click);

                    return;
                case 117:
                    this.cbalimtoedit = ((System.Windows.Controls.ComboBox)(target));

                    this.cbalimtoedit.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cbalimtoedit_SelectionChanged);

                    return;
                case 118:
                    this.tbMStoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 119:
                    this.tbEtoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 120:
                    this.tbProttoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 121:
                    this.tbMGtoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 122:
                    this.tbcatoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 123:
                    this.tbptoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 124:
                    this.tbprixtoedit = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 125:
                    this.btnmodifalim = ((System.Windows.Controls.Button)(target));

                    this.btnmodifalim.Click += new System.Windows.RoutedEventHandler(this.btnmodifalim_Click);
                    return;
                case 126:
                    this.alimIndusDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 127:
                    this.alimentColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 128:
                    this.mSColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 129:
                    this.energieColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 130:
                    this.proteinesColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 131:
                    this.m_GrassesColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 132:
                    this.caColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 133:
                    this.pColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 134:
                    this.PrixColumn4 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 135:
                    this.viandesDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 136:
                    this.alimentColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 137:
                    this.mSColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 138:
                    this.energieColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 139:
                    this.proteinesColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 140:
                    this.m_GrassesColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 141:
                    this.caColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 142:
                    this.pColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 143:
                    this.PrixColumn = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 144:
                    this.feculentsDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 145:
                    this.alimentColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 146:
                    this.mSColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 147:
                    this.energieColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 148:
                    this.proteinesColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 149:
                    this.m_GrassesColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 150:
                    this.caColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 151:
                    this.pColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 152:
                    this.PrixColumn1 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 153:
                    this.legumesDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 154:
                    this.alimentColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 155:
                    this.mSColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 156:
                    this.energieColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 157:
                    this.proteinesColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 158:
                    this.m_GrassesColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 159:
                    this.caColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 160:
                    this.pColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 161:
                    this.PrixColumn2 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 162:
                    this.diversDataGrid = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 163:
                    this.alimentColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 164:
                    this.mSColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 165:
                    this.energieColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 166:
                    this.proteinesColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 167:
                    this.m_GrassesColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 168:
                    this.caColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 169:
                    this.pColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
                case 170:
                    this.PrixColumn3 = ((System.Windows.Controls.DataGridTextColumn)(target));
                    return;
            }
            this._contentLoaded = true;
        }
    }
}
