/*
 * Fills the window's food pickers and nutrient grids from the database. LoadAlim uses cbRegime's
 * selected index to choose which tables feed the paired CBAlim and cbalim combo boxes. It then
 * reloads the five nutrient grids and the single combined list in cbalimtoedit on every call. Each
 * section opens its own BDDDogalimEntities context and runs its queries with ToList before that
 * context is disposed, so the bound lists are plain in-memory data.
 */
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Dogalim
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Each call replaces ItemsSource on every control it assigns rather than appending, so
        /// repeated calls do not pile up items; only image path and name are read for the combo
        /// boxes.
        /// </summary>
        private void LoadAlim()
        {
            // The test passes for index -1 (nothing selected), 0 and 1, and fails for 2 or more.
            // For example, index 2 gives !(true && true) || false, which is false, so this block
            // is skipped and only the AlimIndus block below runs.
            if (!(cbRegime.SelectedIndex != -1 && cbRegime.SelectedIndex != 0)
                || cbRegime.SelectedIndex == 1)
            {
                using (var db = new BDDDogalimEntities())
                {
                    var query_viandes = from c in db.Viandes
                                        where c.Id > 0
                                        select new { c.ImagePath, c.Aliment };

                    // One list instance is bound to both CBAlim1 and cbalim1, so the two boxes
                    // show the same rows; Id > 0 keeps row Id 1, unlike most of the grid queries
                    // below.
                    List<dynamic> list_query_viandes = query_viandes.ToList<dynamic>();
                    CBAlim1.ItemsSource = list_query_viandes;
                    cbalim1.ItemsSource = list_query_viandes;

                    var query_feculents = from c in db.Feculents
                                          where c.Id > 0
                                          select new { c.ImagePath, c.Aliment };

                    List<dynamic> list_query_feculents = query_feculents.ToList<dynamic>();
                    CBAlim2.ItemsSource = list_query_feculents;
                    cbalim2.ItemsSource = list_query_feculents;

                    var query_legumes = from c in db.Legumes
                                        where c.Id > 0
                                        select new { c.ImagePath, c.Aliment };

                    List<dynamic> list_query_legumes = query_legumes.ToList<dynamic>();
                    CBAlim3.ItemsSource = list_query_legumes;
                    cbalim3.ItemsSource = list_query_legumes;

                    var query_divers = from c in db.Divers
                                       where c.Id > 0
                                       select new { c.ImagePath, c.Aliment };

                    List<dynamic> list_query_divers = query_divers.ToList<dynamic>();
                    CBAlim4.ItemsSource = list_query_divers;
                    cbalim4.ItemsSource = list_query_divers;
                }
            }

            // Only the first combo pair is switched to AlimIndus here. CBAlim2-4 and cbalim2-4 are
            // not assigned when the index is 2, so they keep whatever ItemsSource an earlier call
            // gave them, or none.
            if (cbRegime.SelectedIndex == 2)
            {
                using (var db = new BDDDogalimEntities())
                {
                    var query_alimindus = from c in db.AlimIndus
                                          where c.Id > 0
                                          select new { c.ImagePath, c.Aliment };

                    List<dynamic> list_query_alimindus = query_alimindus.ToList<dynamic>();
                    CBAlim1.ItemsSource = list_query_alimindus;
                    cbalim1.ItemsSource = list_query_alimindus;
                }
            }

            // The grids are loaded on every call, whatever the diet type. Like the editable list
            // below, they leave out the "Aucun" row (Id 1) of every table but Viandes, so their
            // counts measure that list's ranges in btnmodifalim.
            using (var db = new BDDDogalimEntities())
            {
                // This query reads the full nutrient columns plus price per kilo, which the grids
                // display, whereas the combo boxes above only need image and name.
                var query_viandes = from c in db.Viandes
                                    where c.Id > 0
                                    select new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                // ToList runs the query at this point; a deferred query bound directly to the grid
                // would be enumerated only after the using block had disposed db.
                List<dynamic> list_query_viandes = query_viandes.ToList<dynamic>();
                viandesDataGrid.ItemsSource = list_query_viandes;

                var query_feculents = from c in db.Feculents
                                      where c.Id > 1
                                      select new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                List<dynamic> list_query_feculents = query_feculents.ToList<dynamic>();
                feculentsDataGrid.ItemsSource = list_query_feculents;

                var query_legumes = from c in db.Legumes
                                    where c.Id > 1
                                    select new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                List<dynamic> list_query_legumes = query_legumes.ToList<dynamic>();
                legumesDataGrid.ItemsSource = list_query_legumes;

                var query_divers = from c in db.Divers
                                   where c.Id > 1
                                   select new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                List<dynamic> list_query_divers = query_divers.ToList<dynamic>();
                diversDataGrid.ItemsSource = list_query_divers;

                var query_alimindus = from c in db.AlimIndus
                                      where c.Id > 1
                                      select new { c.ImagePath, c.Aliment, c.MSeches, c.Energie, c.Proteines, c.MGrasses, c.Ca, c.P, c.PrixKg };

                List<dynamic> list_query_alimindus = query_alimindus.ToList<dynamic>();
                alimIndusDataGrid.ItemsSource = list_query_alimindus;
            }

            // This block repeats the grid filters (Id > 0 for Viandes, Id > 1 elsewhere) but
            // projects only image and name, so each table contributes exactly as many rows here as
            // its grid shows.
            using (var db = new BDDDogalimEntities())
            {
                var query_viandes = from c in db.Viandes
                                    where c.Id > 0
                                    select new { c.ImagePath, c.Aliment };

                List<dynamic> list_query_viandes = query_viandes.ToList<dynamic>();

                var query_feculents = from c in db.Feculents
                                      where c.Id > 1
                                      select new { c.ImagePath, c.Aliment };

                List<dynamic> list_query_feculents = query_feculents.ToList<dynamic>();

                var query_legumes = from c in db.Legumes
                                    where c.Id > 1
                                    select new { c.ImagePath, c.Aliment };

                List<dynamic> list_query_legumes = query_legumes.ToList<dynamic>();

                var query_divers = from c in db.Divers
                                   where c.Id > 1
                                   select new { c.ImagePath, c.Aliment };

                List<dynamic> list_query_divers = query_divers.ToList<dynamic>();

                var query_alimindus = from c in db.AlimIndus
                                      where c.Id > 1
                                      select new { c.ImagePath, c.Aliment };

                List<dynamic> list_query_alimindus = query_alimindus.ToList<dynamic>();

                // The AddRange order fixes the index ranges in the combined list: Viandes first,
                // then Feculents, Legumes, Divers and AlimIndus. For example, 10 Viandes rows and
                // 4 Feculents rows put the Feculents at indexes 10 to 13, and the Legumes start at
                // 14.
                list_query_viandes.AddRange(list_query_feculents);
                list_query_viandes.AddRange(list_query_legumes);
                list_query_viandes.AddRange(list_query_divers);
                list_query_viandes.AddRange(list_query_alimindus);

                // The combined list reuses list_query_viandes, so that variable holds all five
                // tables after the AddRange calls rather than meat alone.
                cbalimtoedit.ItemsSource = list_query_viandes;
            }
        }
    }
}
