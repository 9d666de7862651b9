/*
 * Loads the figures of the food chosen in each of four choice lists and keeps them in one Apport
 * field per list. The first list reads either the Viandes or the AlimIndus table, depending on
 * cbRegime. The other three always read one fixed table each: Feculents, Legumes and Divers. Each
 * handler opens a short-lived BDDDogalimEntities context, turns the list position into a row Id,
 * shows the row in the matching grid and copies it into its Apport field. It then runs
 * CalcBesoins, CalcApportsP, CalcSommeDiff and PrixRation in that order. The four fields keep
 * their values between selections, so each recalculation sees the latest choice from every list.
 */
using Dogalim.Classe;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Dogalim
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        // What each chosen food brings per 100 g, as read by the CBAlim handlers.
        private Apport apport1 = new Apport();
        /// <summary>
        /// Each field starts as a fresh Apport and is overwritten only when its list's query
        /// returns a row.
        /// </summary>
        private Apport apport2 = new Apport();
        private Apport apport3 = new Apport();
        private Apport apport4 = new Apport();

        public MainWindow()
        {
            // Builds the XAML-declared controls (cbRegime, CBAlim1 to CBAlim4, DGAlim1 to DGAlim4)
            // that the handlers below read and fill.
            InitializeComponent();
        }

        // sélection Box viande
        private void CBAlim1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // With no regime selected (-1) or the first regime (0), this block is skipped, and so
            // is the check at the AlimIndus branch below.
            if (cbRegime.SelectedIndex != -1 && cbRegime.SelectedIndex != 0)
            {
                if (cbRegime.SelectedIndex == 1)
                {
                    using (BDDDogalimEntities context = new BDDDogalimEntities())
                    {
                        // The list position maps to the row Id by adding 1; for example, the third
                        // entry (index 2) looks up Id 3. This assumes the list is filled in Id
                        // order starting at 1.
                        var affiche = from c in context.Viandes
                                      where c.Id == (CBAlim1.SelectedIndex + 1)
                                      select new { c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                        // Materialising the rows here runs the query while the context is still
                        // open; binding a deferred query to the grid would enumerate it after the
                        // using block has disposed the context.
                        var liste = affiche.ToList();

                        DGAlim1.ItemsSource = liste;

                        // If several rows matched, the last one would win; if none match, apport1
                        // keeps its previous values while the grid shows an empty list.
                        foreach (var item in liste)
                        {
                            // A column left null in the database counts as 0, so the handler
                            // still reaches the recalculation.
                            apport1.MS = item.MSeches.GetValueOrDefault();
                            apport1.E = item.Energie.GetValueOrDefault();
                            apport1.Prot = item.Proteines.GetValueOrDefault();
                            apport1.MG = item.MGrasses.GetValueOrDefault();
                            apport1.Ca = item.Ca.GetValueOrDefault();
                            apport1.P = item.P.GetValueOrDefault();
                            apport1.Prix = item.PrixKg.GetValueOrDefault();
                        }
                    }
                }
            }
            // This check stands outside the first block, so regime 2 reads industrial food even
            // though the outer condition also allows it. For regime 0 or -1, neither table is
            // read, and DGAlim1 and apport1 stay as they were.
            if (cbRegime.SelectedIndex == 2) // sélection box industrielles
            {
                using (BDDDogalimEntities context = new BDDDogalimEntities())
                {
                    var affiche = from c in context.AlimIndus
                                      where c.Id == (CBAlim1.SelectedIndex + 1)
                                      select new { c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                    var liste = affiche.ToList();

                    DGAlim1.ItemsSource = liste;

                    foreach (var item in liste)
                    {
                        apport1.MS = item.MSeches.GetValueOrDefault();
                        apport1.E = item.Energie.GetValueOrDefault();
                        apport1.Prot = item.Proteines.GetValueOrDefault();
                        apport1.MG = item.MGrasses.GetValueOrDefault();
                        apport1.Ca = item.Ca.GetValueOrDefault();
                        apport1.P = item.P.GetValueOrDefault();
                        apport1.Prix = item.PrixKg.GetValueOrDefault();
                    }
                }
            }

            // The same four calls in the same order close every handler, so a change in any list
            // runs the full chain after its own Apport field is updated.
            CalcBesoins();
            CalcApportsP();
            CalcSommeDiff();
            PrixRation();
        }
            
        /// <summary>
        /// Unlike the first list, this one ignores cbRegime and always reads Feculents.
        /// </summary>
        private void CBAlim2_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            using (BDDDogalimEntities context = new BDDDogalimEntities())
            {
                var affiche = from c in context.Feculents
                              where c.Id == (CBAlim2.SelectedIndex + 1)
                              select new { c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                var liste = affiche.ToList();

                // The grid shows the nullable values as read, while apport2 receives them with
                // nulls turned into 0.
                DGAlim2.ItemsSource = liste;

                foreach (var item in liste)
                {
                    apport2.MS = item.MSeches.GetValueOrDefault();
                    apport2.E = item.Energie.GetValueOrDefault();
                    apport2.Prot = item.Proteines.GetValueOrDefault();
                    apport2.MG = item.MGrasses.GetValueOrDefault();
                    apport2.Ca = item.Ca.GetValueOrDefault();
                    apport2.P = item.P.GetValueOrDefault();
                    apport2.Prix = item.PrixKg.GetValueOrDefault();
                }
            }

            CalcBesoins();
            CalcApportsP();
            CalcSommeDiff();
            PrixRation();
        }

        /// <summary>
        /// Reads Legumes with no regime check and follows the same steps as the other handlers,
        /// storing the result in apport3.
        /// </summary>
        private void CBAlim3_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            using (BDDDogalimEntities context = new BDDDogalimEntities())
            {
                var affiche = from c in context.Legumes
                              where c.Id == (CBAlim3.SelectedIndex + 1)
                              select new { c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                var liste = affiche.ToList();

                DGAlim3.ItemsSource = liste;

                foreach (var item in liste)
                {
                    apport3.MS = item.MSeches.GetValueOrDefault();
                    apport3.E = item.Energie.GetValueOrDefault();
                    apport3.Prot = item.Proteines.GetValueOrDefault();
                    apport3.MG = item.MGrasses.GetValueOrDefault();
                    apport3.Ca = item.Ca.GetValueOrDefault();
                    apport3.P = item.P.GetValueOrDefault();
                    apport3.Prix = item.PrixKg.GetValueOrDefault();
                }
            }

            CalcBesoins();
            CalcApportsP();
            CalcSommeDiff();
            PrixRation();
        }

        /// <summary>
        /// Reads Divers with no regime check and stores the result in apport4.
        /// </summary>
        private void CBAlim4_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            using (BDDDogalimEntities context = new BDDDogalimEntities())
            {
                // As with the other lists, an index of -1 finds no row and leaves apport4
                // unchanged.
                var affiche = from c in context.Divers
                              where c.Id == (CBAlim4.SelectedIndex + 1)
                              select new { c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                var liste = affiche.ToList();

                // An empty result still replaces the grid's contents, even though apport4 is left
                // as it was.
                DGAlim4.ItemsSource = liste;

                foreach (var item in liste)
                {
                    apport4.MS = item.MSeches.GetValueOrDefault();
                    apport4.E = item.Energie.GetValueOrDefault();
                    apport4.Prot = item.Proteines.GetValueOrDefault();
                    apport4.MG = item.MGrasses.GetValueOrDefault();
                    apport4.Ca = item.Ca.GetValueOrDefault();
                    apport4.P = item.P.GetValueOrDefault();
                    apport4.Prix = item.PrixKg.GetValueOrDefault();
                }
            }

            CalcBesoins();
            CalcApportsP();
            CalcSommeDiff();
            PrixRation();
        }
    }
}
