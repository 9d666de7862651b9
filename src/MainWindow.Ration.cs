using Dogalim.Classe;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Dogalim
{
    public partial class MainWindow
    {
        // The dog's identity, kept for the saved ration.
        private string nom = string.Empty;
        private int sexe = -1;
        private string age = string.Empty;
        private string commentaire = string.Empty;

        // The day's needs, set by CalcBesoins.
        private Apport besoins = new Apport();

        // The four foods' quantities in grams, set by CalcApportsP.
        private Memoire memoire = new Memoire();

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadAlim();
            tbprecision.Text = "2";
            // The coefficient lists have no handler in the view, so their changes are joined here.
            listBoxCategorie.SelectionChanged += Coefficient_SelectionChanged;
            listBoxTemp.SelectionChanged += Coefficient_SelectionChanged;
            listBoxEtat.SelectionChanged += Coefficient_SelectionChanged;
        }

        private void tbNom_TextChanged(object sender, TextChangedEventArgs e)
        {
            nom = tbNom.Text;
        }

        private void tbSexe_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            sexe = lbSexe.SelectedIndex;
        }

        private void tbAge_TextChanged(object sender, TextChangedEventArgs e)
        {
            age = tbAge.Text;
        }

        private void tbComm_TextChanged(object sender, TextChangedEventArgs e)
        {
            commentaire = tbCom.Text;
        }

        private void tbPV_TextChanged(object sender, TextChangedEventArgs e)
        {
            Recalculer();
        }

        private void cbRegime_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            LoadAlim();
            // Regime 2 puts the commercial feeds in the first picker.
            string libelle = cbRegime.SelectedIndex == 2 ? "Aliment industriel" : "Viande";
            Label1.Text = libelle;
            label1.Content = libelle;
            Recalculer();
        }

        private void tbprecision_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The new DGpDiff source regenerates its columns with the new number of decimals.
            Recalculer();
        }

        private void Coefficient_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Recalculer();
        }

        private void Recalculer()
        {
            CalcBesoins();
            CalcApportsP();
            CalcSommeDiff();
            PrixRation();
        }

        /// <summary>
        /// E = 130 × PV^0.75 × k1 × k2 × k3 kcal a day; then, for each 1000 kcal, 60 g of protein,
        /// 15 g of fat, 1250 mg of calcium and 1000 mg of phosphorus.
        /// </summary>
        private void CalcBesoins()
        {
            decimal.TryParse(tbPV.Text, out var pv);
            // A negative weight has no power 0.75; it counts as no weight.
            decimal e = 130m * (decimal)Math.Pow((double)Math.Max(pv, 0m), 0.75)
                * Coefficient(listBoxCategorie, 0.8m, 1m, 1.2m)
                * Coefficient(listBoxTemp, 0.9m, 1m, 1.1m)
                * Coefficient(listBoxEtat, 1m, 0.8m, 0.8m, 1.25m, 3m, 2m);
            decimal milliers = e / 1000;
            besoins = new Apport
            {
                E = Math.Round(e, 2),
                Prot = Math.Round(milliers * 60, 2),
                MG = Math.Round(milliers * 15, 2),
                Ca = Math.Round(milliers * 1250, 2),
                P = Math.Round(milliers * 1000, 2)
            };
            DGBesoins.ItemsSource = new[] { new { besoins.E, besoins.Prot, besoins.MG, besoins.Ca, besoins.P } };
        }

        // The k of a coefficient list: 1 while nothing is chosen, else the value of the chosen
        // item, the values given in the list's order.
        private static decimal Coefficient(ListBox liste, params decimal[] valeurs)
        {
            return liste.SelectedIndex < 0 ? 1m : valeurs[liste.SelectedIndex];
        }

        /// <summary>
        /// Food 1 covers 40 % of the energy needs, food 2 45 %, food 3 5 % and food 4 10 %, so
        /// each quantity is share × E / its energy per 100 g × 100 grams.
        /// </summary>
        private void CalcApportsP()
        {
            memoire.mem1 = Quantite(apport1, 0.40m);
            memoire.mem2 = Quantite(apport2, 0.45m);
            memoire.mem3 = Quantite(apport3, 0.05m);
            memoire.mem4 = Quantite(apport4, 0.10m);
            memoire.mem = besoins.E > 0;

            TBAlim1.Text = memoire.mem1 + " g";
            TBAlim2.Text = memoire.mem2 + " g";
            TBAlim3.Text = memoire.mem3 + " g";
            TBAlim4.Text = memoire.mem4 + " g";

            Apport[] apportsP = ApportsP();
            DGpAlim1.ItemsSource = new[] { apportsP[0] };
            DGpAlim2.ItemsSource = new[] { apportsP[1] };
            DGpAlim3.ItemsSource = new[] { apportsP[2] };
            DGpAlim4.ItemsSource = new[] { apportsP[3] };
        }

        // Whole grams of a food that bring its share of the energy; 0 for a food with no energy
        // (none chosen, or the "Aucun" row).
        private int Quantite(Apport apport, decimal part)
        {
            return apport.E == 0 ? 0 : (int)Math.Round(part * besoins.E / apport.E * 100);
        }

        // What the four foods bring for their quantities, and what those quantities cost.
        private Apport[] ApportsP()
        {
            return new[] { Pour(apport1, memoire.mem1), Pour(apport2, memoire.mem2), Pour(apport3, memoire.mem3), Pour(apport4, memoire.mem4) };
        }

        private static Apport Pour(Apport apport, int grammes)
        {
            return new Apport
            {
                MS = Math.Round(apport.MS * grammes / 100, 2),
                E = Math.Round(apport.E * grammes / 100, 2),
                Prot = Math.Round(apport.Prot * grammes / 100, 2),
                MG = Math.Round(apport.MG * grammes / 100, 2),
                Ca = Math.Round(apport.Ca * grammes / 100, 2),
                P = Math.Round(apport.P * grammes / 100, 2),
                Prix = Math.Round(apport.Prix * grammes / 1000, 2)
            };
        }

        /// <summary>
        /// The ration's sum, its energy per 100 g, its difference with the needs, and its
        /// protein/energy and Ca/P ratios. A figure whose divisor is 0 is left empty.
        /// </summary>
        private void CalcSommeDiff()
        {
            Apport[] apportsP = ApportsP();
            var somme = new Apport
            {
                MS = apportsP.Sum(a => a.MS),
                E = apportsP.Sum(a => a.E),
                Prot = apportsP.Sum(a => a.Prot),
                MG = apportsP.Sum(a => a.MG),
                Ca = apportsP.Sum(a => a.Ca),
                P = apportsP.Sum(a => a.P),
                Prix = apportsP.Sum(a => a.Prix)
            };
            DGpSomme.ItemsSource = new[] { somme };

            int grammes = memoire.mem1 + memoire.mem2 + memoire.mem3 + memoire.mem4;
            TBEmoy.Text = grammes == 0 ? string.Empty : Math.Round(somme.E / grammes * 100, 2).ToString();

            DGpDiff.ItemsSource = new[]
            {
                new { E = somme.E - besoins.E, Prot = somme.Prot - besoins.Prot, MG = somme.MG - besoins.MG, Ca = somme.Ca - besoins.Ca, P = somme.P - besoins.P }
            };

            TBRpe.Text = somme.E == 0 ? string.Empty : Math.Round(somme.Prot / somme.E * 1000, 2).ToString();
            TBRcap.Text = somme.P == 0 ? string.Empty : Math.Round(somme.Ca / somme.P, 2).ToString();
        }

        // Each difference shows tbprecision's whole number of decimals, from 0 to 10; any other
        // text gives 2.
        private void DGpDiff_AutoGeneratingColumn(object sender, DataGridAutoGeneratingColumnEventArgs e)
        {
            if (!int.TryParse(tbprecision.Text, out var decimales) || decimales < 0 || decimales > 10)
            {
                decimales = 2;
            }
            ((Binding)((DataGridBoundColumn)e.Column).Binding).StringFormat = "N" + decimales;
        }

        /// <summary>
        /// The price tab: each food's name, price per kg, quantity and price, then the day's
        /// quantity and price, and the year's price.
        /// </summary>
        private void PrixRation()
        {
            ComboBox[] choix = { CBAlim1, CBAlim2, CBAlim3, CBAlim4 };
            TextBlock[] noms = { tbalim1, tbalim2, tbalim3, tbalim4 };
            TextBlock[] prixKg = { tbprixKg1, tbprixKg2, tbprixKg3, tbprixKg4 };
            TextBlock[] quantites = { tbQ1, tbQ2, tbQ3, tbQ4 };
            TextBlock[] prix = { tbprix1, tbprix2, tbprix3, tbprix4 };
            Apport[] apports = { apport1, apport2, apport3, apport4 };
            int[] grammes = { memoire.mem1, memoire.mem2, memoire.mem3, memoire.mem4 };
            Apport[] apportsP = ApportsP();

            for (int i = 0; i < 4; i++)
            {
                // The pickers list anonymous rows read from the database, with an Aliment member.
                noms[i].Text = choix[i].SelectedItem == null ? string.Empty : (string)((dynamic)choix[i].SelectedItem).Aliment;
                prixKg[i].Text = Math.Round(apports[i].Prix, 2).ToString();
                quantites[i].Text = grammes[i].ToString();
                prix[i].Text = apportsP[i].Prix.ToString();
            }

            decimal total = apportsP.Sum(a => a.Prix);
            tbQTotal.Text = grammes.Sum().ToString();
            tbprixTotal.Text = total.ToString();
            tbprixTotalAn.Text = (total * 365).ToString();
        }

        private void btninfoscat_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Catégorie de race, coefficient k1 :\n"
                + "- Race à faible besoin (Labrador, Cocker, Terre-neuve…) : 0,8\n"
                + "- Race standard : 1\n"
                + "- Race très active, lévrier : 1,2\n"
                + "Sans choix, k1 vaut 1.\n\n"
                + "Besoin énergétique : E = 130 × PV^0,75 × k1 × k2 × k3 (kcal par jour, PV en kg).", "Catégorie");
        }

        private void btninfostemp_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Tempérament, coefficient k2 :\n"
                + "- Calme : 0,9\n"
                + "- Normal : 1\n"
                + "- Actif, nerveux : 1,1\n"
                + "Sans choix, k2 vaut 1.", "Tempérament");
        }

        private void btninfosphy_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("État physiologique, coefficient k3 :\n"
                + "- Entretien : 1\n"
                + "- Stérilisé : 0,8\n"
                + "- Âgé : 0,8\n"
                + "- Gestation (dernier tiers) : 1,25\n"
                + "- Lactation : 3\n"
                + "- Croissance : 2\n"
                + "Sans choix, k3 vaut 1.\n\n"
                + "Pour 1000 kcal : protéines 60 g, matières grasses 15 g, calcium 1250 mg, phosphore 1000 mg.", "État physiologique");
        }

        private void infoprecision_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Nombre de décimales (de 0 à 10) des différences entre les apports et les besoins.\n"
                + "Toute autre valeur affiche 2 décimales.", "Précision");
        }
    }
}
