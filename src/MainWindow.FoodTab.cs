using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Dogalim
{
    public partial class MainWindow
    {
        // The five food tables, in the order of cbCat's items and of cbalimtoedit's list.
        private static readonly Type[] AlimTables = { typeof(Viandes), typeof(Feculents), typeof(Legumes), typeof(Divers), typeof(AlimIndus) };

        // btnmodifalim's warning on a zero or unreadable value.
        private const string ZeroValueWarning = "Au moins une des valeurs est nulle ou incorrecte \r\n\r\nVeuillez vous assurer que vos valeurs soient correctes (nombres décimaux, virgules \",\" uniquement, points \".\" interdits).";

        // Glucides by difference: what the label's other components leave of 100 g.
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            decimal.TryParse(tbProtéines.Text, out var proteines);
            decimal.TryParse(tbLipides.Text, out var lipides);
            decimal.TryParse(tbHumidité.Text, out var humidite);
            decimal.TryParse(tbCendres.Text, out var cendres);
            decimal.TryParse(tbCellulose.Text, out var cellulose);
            tbGlucides.Text = (100 - (proteines + lipides + humidite + cendres + cellulose)).ToString();
        }

        // Energy from the label (kcal per 100 g), and the add form filled with the label's values
        // in the tables' units: MS in %, Ca and P turned from % into mg per 100 g.
        private void btncalcalim_Click(object sender, RoutedEventArgs e)
        {
            decimal.TryParse(tbProtéines.Text, out var proteines);
            decimal.TryParse(tbLipides.Text, out var lipides);
            decimal.TryParse(tbGlucides.Text, out var glucides);
            decimal.TryParse(tbHumidité.Text, out var humidite);
            decimal.TryParse(tbCalcium.Text, out var calcium);
            decimal.TryParse(tbPhosphore.Text, out var phosphore);

            // Rounded to 2 decimals, as the tables store it.
            var energie = Math.Round(3.5m * proteines + 8.5m * lipides + 3.5m * glucides, 2);
            tbTotal.Text = energie.ToString();

            tbMStoAdd.Text = (100 - humidite).ToString();
            tbEtoAdd.Text = energie.ToString();
            tbProttoAdd.Text = proteines.ToString();
            tbMGtoAdd.Text = lipides.ToString();
            tbcatoAdd.Text = (calcium * 1000).ToString();
            tbptoAdd.Text = (phosphore * 1000).ToString();
        }

        // Adds a food to the table chosen in cbCat.
        private void btnajoutalim_Click(object sender, RoutedEventArgs e)
        {
            if (cbCat.SelectedIndex == -1 || string.IsNullOrWhiteSpace(tbalimtoAdd.Text))
            {
                MessageBox.Show("Veuillez choisir une catégorie et saisir le nom de l'aliment.", "Attention");
                return;
            }

            // In the columns' order: MSeches, Energie, Proteines, MGrasses, Ca, P, PrixKg.
            var cases = new[] { tbMStoAdd, tbEtoAdd, tbProttoAdd, tbMGtoAdd, tbcatoAdd, tbptoAdd, tbprixtoAdd };
            var v = new decimal[cases.Length];
            var ok = true;
            for (var i = 0; i < cases.Length; i++)
            {
                // 0 when the text cannot be parsed, as in btnmodifalim.
                ok &= decimal.TryParse(cases[i].Text, out v[i]);
            }

            // As in btnmodifalim, an entered zero is saved after the warning, while a value that
            // could not be read stops the save and keeps the form for correction.
            if (v.Contains(0m))
            {
                MessageBox.Show(ZeroValueWarning, "Attention");
            }
            if (!ok)
            {
                return;
            }

            using (var ctx = new BDDDogalimEntities())
            {
                var table = ctx.Set(AlimTables[cbCat.SelectedIndex]);
                dynamic row = table.Create();
                row.Aliment = tbalimtoAdd.Text;
                row.ImagePath = cbIcones.SelectedItem as string;
                row.MSeches = v[0];
                row.Energie = v[1];
                row.Proteines = v[2];
                row.MGrasses = v[3];
                row.Ca = v[4];
                row.P = v[5];
                row.PrixKg = v[6];
                table.Add(row);
                ctx.SaveChanges();
            }
            LoadAlim();

            tbalimtoAdd.Text = string.Empty;
            foreach (var tb in cases)
            {
                tb.Text = string.Empty;
            }
            cbCat.SelectedIndex = -1;
            cbIcones.SelectedIndex = -1;
        }

        // Shows the chosen food's values in the edit boxes, for btnmodifalim to save.
        private void cbalimtoedit_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // btnmodifalim and LoadAlim clear the selection.
            var index = cbalimtoedit.SelectedIndex;
            if (index == -1)
            {
                return;
            }

            // The table and Id as btnmodifalim finds them: the list holds the tables one after
            // another, each range as long as its grid; AlimIndus takes whatever lies past Divers.
            var longueurs = new[] { viandesDataGrid.Items.Count, feculentsDataGrid.Items.Count, legumesDataGrid.Items.Count, diversDataGrid.Items.Count };
            var t = 0;
            var avant = 0;
            while (t < longueurs.Length && index + 1 > avant + longueurs[t])
            {
                avant += longueurs[t];
                t++;
            }
            // Viandes starts at Id 1; the other tables at Id 2, their "Aucun" row being left out.
            var id = t == 0 ? index + 1 : index + 2 - avant;

            using (var ctx = new BDDDogalimEntities())
            {
                dynamic row = ctx.Set(AlimTables[t]).Find(id);
                var valeurs = new decimal?[] { row.MSeches, row.Energie, row.Proteines, row.MGrasses, row.Ca, row.P, row.PrixKg };
                var cases = new[] { tbMStoedit, tbEtoedit, tbProttoedit, tbMGtoedit, tbcatoedit, tbptoedit, tbprixtoedit };
                for (var i = 0; i < cases.Length; i++)
                {
                    // A null value shows as an empty box.
                    cases[i].Text = valeurs[i].ToString();
                }
            }
        }

        private void infocalcalim_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Calcul à partir de l'étiquette d'un aliment :\n\n"
                + "- Saisissez les valeurs de l'étiquette en % : protéines, lipides, humidité, cendres, cellulose, calcium et phosphore.\n"
                + "- Les glucides se calculent par différence : 100 − (protéines + lipides + humidité + cendres + cellulose).\n"
                + "- L'énergie compte 3,5 kcal par g de protéines, 8,5 kcal par g de lipides et 3,5 kcal par g de glucides : elle est donnée en kcal pour 100 g.\n"
                + "- Le calcul remplit le formulaire d'ajout : matière sèche = 100 − humidité, calcium et phosphore passés de % en mg pour 100 g (× 1000).",
                "Calcul d'un aliment");
        }

        private void infoajoutalim_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Ajout d'un aliment : choisissez sa catégorie et son icône, saisissez son nom puis ses valeurs :\n\n"
                + "- MS : matière sèche en %\n"
                + "- E : énergie en kcal pour 100 g\n"
                + "- Prot et MG : protéines et matières grasses en g pour 100 g\n"
                + "- Ca et P : calcium et phosphore en mg pour 100 g\n"
                + "- Prix : en € par kg\n\n"
                + "Les nombres décimaux s'écrivent avec une virgule (12,5), jamais avec un point.",
                "Ajout d'un aliment");
        }

        private void infomodifalim_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Modification d'un aliment : choisissez-le dans la liste, ses valeurs s'affichent ; "
                + "changez celles qui doivent l'être (mêmes unités que pour l'ajout, virgule décimale), "
                + "puis validez et confirmez la modification.",
                "Modification d'un aliment");
        }
    }
}
