using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;

namespace Dogalim
{
    public partial class MainWindow
    {
        // Backs the food database up into a .bak file chosen by the user.
        private void SauvegarderBDD_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "Sauvegarde de base de données (*.bak)|*.bak", FileName = "BDDDogalim.bak" };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            using (var ctx = new BDDDogalimEntities())
            {
                // BACKUP cannot run inside a transaction. The file is written by the SQL Server
                // process, and its path goes in as a parameter.
                ctx.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction,
                    "DECLARE @nom sysname = DB_NAME(); BACKUP DATABASE @nom TO DISK = @chemin",
                    new SqlParameter("@chemin", dialog.FileName));
            }
            MessageBox.Show("La base de données a été sauvegardée dans :\n" + dialog.FileName, "Sauvegarde");
        }

        // Replaces the food database with a .bak file chosen by the user, after a confirmation.
        private void ChargerBDD_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Sauvegarde de base de données (*.bak)|*.bak" };
            if (dialog.ShowDialog() != true
                || MessageBox.Show("Les aliments actuels seront remplacés par ceux de la sauvegarde choisie. Continuer ?", "Confirmation Restauration", MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return;
            }

            string nom;
            using (var ctx = new BDDDogalimEntities())
            {
                nom = ctx.Database.SqlQuery<string>("SELECT DB_NAME()").Single();
            }

            // The database cannot be restored while a connection uses it, this one included, so the
            // restore runs from master and first closes the others. ALTER DATABASE takes no
            // variable, so the name is quoted into the statement by T-SQL itself.
            var master = new SqlConnectionStringBuilder(Properties.Settings.Default.BDDDogalimConnectionString) { AttachDBFilename = string.Empty, InitialCatalog = "master" };
            using (var connexion = new SqlConnection(master.ConnectionString))
            using (var commande = new SqlCommand("DECLARE @q nvarchar(300) = QUOTENAME(@nom); "
                + "EXEC('ALTER DATABASE ' + @q + ' SET SINGLE_USER WITH ROLLBACK IMMEDIATE'); "
                + "RESTORE DATABASE @nom FROM DISK = @chemin WITH REPLACE; "
                + "EXEC('ALTER DATABASE ' + @q + ' SET MULTI_USER');", connexion))
            {
                commande.Parameters.AddWithValue("@nom", nom);
                commande.Parameters.AddWithValue("@chemin", dialog.FileName);
                connexion.Open();
                commande.ExecuteNonQuery();
            }

            // The pooled connections were closed by the server; new ones read the restored foods.
            SqlConnection.ClearAllPools();
            LoadAlim();
            MessageBox.Show("La base de données a été restaurée.", "Restauration");
        }

        // Writes the dog, the regime, the coefficients, the foods and the precision into an .xml file.
        private void SauvegarderRation_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new SaveFileDialog { Filter = "Ration Dogalim (*.xml)|*.xml" };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            // One column per value, in the order ChargerRation sets them back; list indexes are int.
            var valeurs = new (string Colonne, object Valeur)[]
            {
                ("Nom", nom),
                ("Sexe", sexe),
                ("Age", age),
                ("Commentaire", commentaire),
                ("PV", tbPV.Text),
                ("Regime", cbRegime.SelectedIndex),
                ("Categorie", listBoxCategorie.SelectedIndex),
                ("Temperament", listBoxTemp.SelectedIndex),
                ("Etat", listBoxEtat.SelectedIndex),
                ("Alim1", CBAlim1.SelectedIndex),
                ("Alim2", CBAlim2.SelectedIndex),
                ("Alim3", CBAlim3.SelectedIndex),
                ("Alim4", CBAlim4.SelectedIndex),
                ("Precision", tbprecision.Text),
            };

            var table = new DataTable("Ration");
            foreach (var (colonne, valeur) in valeurs)
            {
                table.Columns.Add(colonne, valeur.GetType());
            }
            table.Rows.Add(valeurs.Select(v => v.Valeur).ToArray());
            table.WriteXml(dialog.FileName, XmlWriteMode.WriteSchema);
        }

        // Reads a ration written by SauvegarderRation and sets the controls back; their own
        // handlers keep the fields and recompute the ration.
        private void ChargerRation_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog { Filter = "Ration Dogalim (*.xml)|*.xml" };
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            var table = new DataTable();
            table.ReadXml(dialog.FileName);
            var row = table.Rows[0];

            tbNom.Text = row["Nom"].ToString();
            lbSexe.SelectedIndex = (int)row["Sexe"];
            tbAge.Text = row["Age"].ToString();
            tbCom.Text = row["Commentaire"].ToString();
            tbPV.Text = row["PV"].ToString();
            // The regime comes before the foods: its handler reloads the pickers' lists.
            cbRegime.SelectedIndex = (int)row["Regime"];
            listBoxCategorie.SelectedIndex = (int)row["Categorie"];
            listBoxTemp.SelectedIndex = (int)row["Temperament"];
            listBoxEtat.SelectedIndex = (int)row["Etat"];
            CBAlim1.SelectedIndex = (int)row["Alim1"];
            CBAlim2.SelectedIndex = (int)row["Alim2"];
            CBAlim3.SelectedIndex = (int)row["Alim3"];
            CBAlim4.SelectedIndex = (int)row["Alim4"];
            tbprecision.Text = row["Precision"].ToString();
        }

        // Prints the panel of the tab on screen: the price tab, the food tab, or the ration.
        private void Imprimer_Click(object sender, RoutedEventArgs e)
        {
            if (!memoire.mem)
            {
                MessageBox.Show("Aucune ration n'est calculée : saisissez le poids du chien et choisissez ses aliments avant d'imprimer.", "Impression");
                return;
            }

            var dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                var panneau = TabControl.SelectedItem == PrixTab ? PrixSP
                    : TabControl.SelectedItem == AlimTab ? AlimSP
                    : RationSP;
                dialog.PrintVisual(panneau, "Dogalim");
            }
        }

        private void Aide_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Calculer une ration :\n\n"
                + "1. Saisissez l'identité du chien (nom, sexe, âge, commentaire) et son poids vif en kg.\n"
                + "2. Choisissez le régime : ration ménagère ou aliment industriel.\n"
                + "3. Choisissez la catégorie de race, le tempérament et l'état physiologique (les boutons « ? » donnent les coefficients).\n"
                + "4. Choisissez les quatre aliments.\n"
                + "5. Lisez les besoins, la quantité et les apports de chaque aliment, leur somme et l'écart aux besoins ; l'onglet du prix donne le coût par jour et par an.\n"
                + "6. Enregistrez la ration ou imprimez-la depuis le menu Fichier.",
                "Aide");
        }

        private void Infos_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Dogalim\n\n"
                + "Calcul de la ration journalière du chien : ses besoins selon son poids, sa race, son tempérament et son état physiologique, "
                + "les quantités de quatre aliments, ce qu'ils apportent, l'écart aux besoins et le coût de la ration.",
                "À propos de Dogalim");
        }
    }
}
