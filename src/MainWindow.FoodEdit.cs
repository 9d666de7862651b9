/*
 * Handles the button that overwrites the seven nutrient and price values of an existing food once
 * the user confirms. The one-based combo position is compared with running totals of the Viandes,
 * Feculents, Legumes, Divers and AlimIndus grid row counts to choose a table, and a row Id in that
 * table is derived from it. The edit boxes are parsed into a new entity of that type, and any zero
 * shows a warning. An unreadable value ends the handler. Otherwise the matching row is loaded, the
 * seven fields are copied onto it and saved, LoadAlim is called and the combo is cleared.
 */
namespace Dogalim
{
    using System;
    using System.Linq;
    using System.Windows;

    public partial class MainWindow
    {
        /// <summary>
        /// Runs only when the user presses OK in the confirmation box; Cancel leaves the database
        /// and the text boxes untouched. At most one block updates a row, because the five position
        /// ranges do not overlap. Each block also clears the combo after saving, so the later tests
        /// see position 0. The blocks differ only in the entity type, the table queried and the
        /// count subtracted to get the Id.
        /// </summary>
        private void btnmodifalim_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("Voulez vous vraiment modifier cet Aliment ?", "Confirmation Modification", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                // The combo position is one-based here and compared with the Viandes grid count;
                // position 0 (nothing selected) matches no block. Each following block tests the
                // next cumulative range.
                if ((this.cbalimtoedit.SelectedIndex + 1) > 0 && (this.cbalimtoedit.SelectedIndex + 1) <= this.viandesDataGrid.Items.Count)
                {
                    // The new entity only holds the parsed values. It is never added to the
                    // context, and its fields are copied onto the stored row further down.
                    var oItem = new Viandes();
                    // TryParse follows the current culture and leaves 0 when parsing fails; ok
                    // records whether all seven values could be read.
                    var ok = decimal.TryParse(this.tbMStoedit.Text, out var m_Seches1);
                    oItem.MSeches = m_Seches1;

                    // Compound &= on bool always evaluates its right side, so all seven boxes are
                    // parsed and assigned even after an earlier failure.
                    ok &= decimal.TryParse(this.tbEtoedit.Text, out var Energie1);
                    oItem.Energie = Energie1;

                    ok &= decimal.TryParse(this.tbProttoedit.Text, out var Proteines1);
                    oItem.Proteines = Proteines1;

                    ok &= decimal.TryParse(this.tbMGtoedit.Text, out var m_Grasses1);
                    oItem.MGrasses = m_Grasses1;

                    ok &= decimal.TryParse(this.tbcatoedit.Text, out var Ca1);
                    oItem.Ca = Ca1;

                    ok &= decimal.TryParse(this.tbptoedit.Text, out var P1);
                    oItem.P = P1;

                    ok &= decimal.TryParse(this.tbprixtoedit.Text, out var PrixKg1);
                    oItem.PrixKg = PrixKg1;

                    // Any zero among the seven values triggers this warning. An entered zero is
                    // still saved; a value that could not be read stops the update and keeps the
                    // input for correction.
                    if (m_Seches1 == 0 || Energie1 == 0 || Proteines1 == 0 || m_Grasses1 == 0 || Ca1 == 0 || P1 == 0 || PrixKg1 == 0) MessageBox.Show(ZeroValueWarning, "Attention");
                    // An unreadable value is also left as 0, so in that case the zero warning has
                    // already been shown when the handler returns here.
                    if (!ok) return;

                    using (var ctx = new BDDDogalimEntities())
                    {
                        // Here the Id equals the one-based combo position, so combo index 2 gives
                        // Id 3. The selection is read when First runs, before it is cleared below.
                        // If no row has that Id, First throws InvalidOperationException, and
                        // nothing is saved or cleared.
                        var row = ctx.Viandes.Where(c => c.Id == (this.cbalimtoedit.SelectedIndex + 1)).First();

                        row.MSeches = oItem.MSeches;
                        row.Energie = oItem.Energie;
                        row.Proteines = oItem.Proteines;
                        row.MGrasses = oItem.MGrasses;
                        row.Ca = oItem.Ca;
                        row.P = oItem.P;
                        row.PrixKg = oItem.PrixKg;
                        // Only the seven copied fields are changed on the loaded row; its other
                        // columns keep the values it was read with.
                        ctx.SaveChanges();
                        // LoadAlim is reached only after SaveChanges returned without an
                        // exception.
                        LoadAlim();
                        // Clearing the selection sets SelectedIndex to -1, so the position becomes
                        // 0. Every later range test needs a position above a count of at least 0,
                        // so none of them can match, even if the grid counts differ after
                        // LoadAlim.
                        this.cbalimtoedit.SelectedItem = null;

                    }

                }

                // Feculents range: positions above the Viandes count, up to Viandes plus
                // Feculents. The mapping holds only if the combo lists the five groups in this
                // order with the same counts as the grids.
                if ((this.cbalimtoedit.SelectedIndex + 1) > this.viandesDataGrid.Items.Count && (this.cbalimtoedit.SelectedIndex + 1) <= (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count))
                {
                    var oItem = new Feculents();
                    var ok = decimal.TryParse(this.tbMStoedit.Text, out var m_Seches1);
                    oItem.MSeches = m_Seches1;

                    ok &= decimal.TryParse(this.tbEtoedit.Text, out var Energie1);
                    oItem.Energie = Energie1;

                    ok &= decimal.TryParse(this.tbProttoedit.Text, out var Proteines1);
                    oItem.Proteines = Proteines1;

                    ok &= decimal.TryParse(this.tbMGtoedit.Text, out var m_Grasses1);
                    oItem.MGrasses = m_Grasses1;

                    ok &= decimal.TryParse(this.tbcatoedit.Text, out var Ca1);
                    oItem.Ca = Ca1;

                    ok &= decimal.TryParse(this.tbptoedit.Text, out var P1);
                    oItem.P = P1;

                    ok &= decimal.TryParse(this.tbprixtoedit.Text, out var PrixKg1);
                    oItem.PrixKg = PrixKg1;

                    if (m_Seches1 == 0 || Energie1 == 0 || Proteines1 == 0 || m_Grasses1 == 0 || Ca1 == 0 || P1 == 0 || PrixKg1 == 0) MessageBox.Show(ZeroValueWarning, "Attention");
                    if (!ok) return;


                    using (var ctx = new BDDDogalimEntities())
                    {
                        // Here the constant is 2, not 1. With 4 Viandes, combo index 4, the first
                        // position of this range, gives Id 4 + 2 - 4 = 2. The last position, index
                        // 4 + n - 1 for n Feculents, gives Id n + 1.
                        var row = ctx.Feculents.Where(c => c.Id == (this.cbalimtoedit.SelectedIndex + 2 - this.viandesDataGrid.Items.Count)).First();

                        row.MSeches = oItem.MSeches;
                        row.Energie = oItem.Energie;
                        row.Proteines = oItem.Proteines;
                        row.MGrasses = oItem.MGrasses;
                        row.Ca = oItem.Ca;
                        row.P = oItem.P;
                        row.PrixKg = oItem.PrixKg;
                        ctx.SaveChanges();
                        LoadAlim();
                        this.cbalimtoedit.SelectedItem = null;

                    }

                }

                // Legumes range: positions above Viandes plus Feculents, up to the sum of the
                // first three counts.
                if ((this.cbalimtoedit.SelectedIndex + 1) > (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count) && (this.cbalimtoedit.SelectedIndex + 1) <= (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count))
                {
                    var oItem = new Legumes();
                    var ok = decimal.TryParse(this.tbMStoedit.Text, out var m_Seches1);
                    oItem.MSeches = m_Seches1;

                    ok &= decimal.TryParse(this.tbEtoedit.Text, out var Energie1);
                    oItem.Energie = Energie1;

                    ok &= decimal.TryParse(this.tbProttoedit.Text, out var Proteines1);
                    oItem.Proteines = Proteines1;

                    ok &= decimal.TryParse(this.tbMGtoedit.Text, out var m_Grasses1);
                    oItem.MGrasses = m_Grasses1;

                    ok &= decimal.TryParse(this.tbcatoedit.Text, out var Ca1);
                    oItem.Ca = Ca1;

                    ok &= decimal.TryParse(this.tbptoedit.Text, out var P1);
                    oItem.P = P1;

                    ok &= decimal.TryParse(this.tbprixtoedit.Text, out var PrixKg1);
                    oItem.PrixKg = PrixKg1;

                    if (m_Seches1 == 0 || Energie1 == 0 || Proteines1 == 0 || m_Grasses1 == 0 || Ca1 == 0 || P1 == 0 || PrixKg1 == 0) MessageBox.Show(ZeroValueWarning, "Attention");
                    if (!ok) return;

                    using (var ctx = new BDDDogalimEntities())
                    {
                        // As for Feculents, the constant is 2 and the preceding counts are
                        // subtracted. With counts 4 and 3, combo index 7 gives Id 2.
                        var row = ctx.Legumes.Where(c => c.Id == (this.cbalimtoedit.SelectedIndex + 2 - (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count))).First();

                        row.MSeches = oItem.MSeches;
                        row.Energie = oItem.Energie;
                        row.Proteines = oItem.Proteines;
                        row.MGrasses = oItem.MGrasses;
                        row.Ca = oItem.Ca;
                        row.P = oItem.P;
                        row.PrixKg = oItem.PrixKg;
                        ctx.SaveChanges();
                        LoadAlim();
                        this.cbalimtoedit.SelectedItem = null;
                    }
                }

                // Divers range: positions above the sum of the first three counts, up to the sum
                // of the first four.
                if ((this.cbalimtoedit.SelectedIndex + 1) > (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count) && (this.cbalimtoedit.SelectedIndex + 1) <= (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count + this.diversDataGrid.Items.Count))
                {
                    var oItem = new Divers();
                    var ok = decimal.TryParse(this.tbMStoedit.Text, out var m_Seches1);
                    oItem.MSeches = m_Seches1;

                    ok &= decimal.TryParse(this.tbEtoedit.Text, out var Energie1);
                    oItem.Energie = Energie1;

                    ok &= decimal.TryParse(this.tbProttoedit.Text, out var Proteines1);
                    oItem.Proteines = Proteines1;

                    ok &= decimal.TryParse(this.tbMGtoedit.Text, out var m_Grasses1);
                    oItem.MGrasses = m_Grasses1;

                    ok &= decimal.TryParse(this.tbcatoedit.Text, out var Ca1);
                    oItem.Ca = Ca1;

                    ok &= decimal.TryParse(this.tbptoedit.Text, out var P1);
                    oItem.P = P1;

                    ok &= decimal.TryParse(this.tbprixtoedit.Text, out var PrixKg1);
                    oItem.PrixKg = PrixKg1;

                    if (m_Seches1 == 0 || Energie1 == 0 || Proteines1 == 0 || m_Grasses1 == 0 || Ca1 == 0 || P1 == 0 || PrixKg1 == 0) MessageBox.Show(ZeroValueWarning, "Attention");
                    if (!ok) return;

                    using (var ctx = new BDDDogalimEntities())
                    {
                        // The constant is 2 and the first three counts are subtracted. With counts
                        // 4, 3 and 2, combo index 9 gives Id 2.
                        var row = ctx.Divers.Where(c => c.Id == (this.cbalimtoedit.SelectedIndex + 2 - (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count))).First();

                        row.MSeches = oItem.MSeches;
                        row.Energie = oItem.Energie;
                        row.Proteines = oItem.Proteines;
                        row.MGrasses = oItem.MGrasses;
                        row.Ca = oItem.Ca;
                        row.P = oItem.P;
                        row.PrixKg = oItem.PrixKg;
                        ctx.SaveChanges();
                        LoadAlim();
                        this.cbalimtoedit.SelectedItem = null;
                    }
                }

                // The AlimIndus grid count is not checked, so every position beyond the first four
                // counts lands in this block.
                if ((this.cbalimtoedit.SelectedIndex + 1) > (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count + this.diversDataGrid.Items.Count))
                {
                    // Same parse, warn, stop-on-failure and copy steps as the blocks above,
                    // applied to the AlimIndus table.
                    var oItem = new AlimIndus();
                    var ok = decimal.TryParse(this.tbMStoedit.Text, out var m_Seches1);
                    oItem.MSeches = m_Seches1;

                    ok &= decimal.TryParse(this.tbEtoedit.Text, out var Energie1);
                    oItem.Energie = Energie1;

                    ok &= decimal.TryParse(this.tbProttoedit.Text, out var Proteines1);
                    oItem.Proteines = Proteines1;

                    ok &= decimal.TryParse(this.tbMGtoedit.Text, out var m_Grasses1);
                    oItem.MGrasses = m_Grasses1;

                    ok &= decimal.TryParse(this.tbcatoedit.Text, out var Ca1);
                    oItem.Ca = Ca1;

                    ok &= decimal.TryParse(this.tbptoedit.Text, out var P1);
                    oItem.P = P1;

                    ok &= decimal.TryParse(this.tbprixtoedit.Text, out var PrixKg1);
                    oItem.PrixKg = PrixKg1;

                    if (m_Seches1 == 0 || Energie1 == 0 || Proteines1 == 0 || m_Grasses1 == 0 || Ca1 == 0 || P1 == 0 || PrixKg1 == 0) MessageBox.Show(ZeroValueWarning, "Attention");
                    if (!ok) return;

                    using (var ctx = new BDDDogalimEntities())
                    {
                        // The constant is 2 and all four preceding counts are subtracted. With
                        // counts 4, 3, 2 and 1, combo index 10 gives Id 2.
                        var row = ctx.AlimIndus.Where(c => c.Id == (this.cbalimtoedit.SelectedIndex + 2 - (this.viandesDataGrid.Items.Count + this.feculentsDataGrid.Items.Count + this.legumesDataGrid.Items.Count + this.diversDataGrid.Items.Count))).First();

                        row.MSeches = oItem.MSeches;
                        row.Energie = oItem.Energie;
                        row.Proteines = oItem.Proteines;
                        row.MGrasses = oItem.MGrasses;
                        row.Ca = oItem.Ca;
                        row.P = oItem.P;
                        row.PrixKg = oItem.PrixKg;
                        ctx.SaveChanges();
                        LoadAlim();
                        this.cbalimtoedit.SelectedItem = null;
                    }

                }


                // The edit boxes are emptied whenever the user confirmed, whichever block ran,
                // including when none matched, unless a value could not be read.
                this.tbMStoedit.Text = string.Empty;
                this.tbEtoedit.Text = string.Empty;
                this.tbProttoedit.Text = string.Empty;
                this.tbMGtoedit.Text = string.Empty;
                this.tbcatoedit.Text = string.Empty;
                this.tbptoedit.Text = string.Empty;
                this.tbprixtoedit.Text = string.Empty;

            }
        }
    }
}
