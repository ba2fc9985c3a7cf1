using System;

namespace CombiPlusGui.Controls {
    /// <summary>Toolbar button "Speichern"; the form handles its Click.</summary>
    public class ButtonToolbar_Save : ButtonToolbar_Basis { }

    /// <summary>Toolbar button "Schließen": closes the form it stands on.</summary>
    public class ButtonToolbar_Close : ButtonToolbar_Basis {
        protected override void OnClick(EventArgs e) {
            base.OnClick(e);
            FindForm()?.Close();
        }
    }

    /// <summary>Toolbar button "Suchen".</summary>
    public class ButtonToolbar_Search : ButtonToolbar_Basis { }

    /// <summary>Toolbar button "Gutachten übernehmen".</summary>
    public class ButtonToolbar_GU_Import : ButtonToolbar_Basis { }

    /// <summary>Toolbar button "Aktualisieren".</summary>
    public class ButtonToolbar_Refresh : ButtonToolbar_Basis { }

    /// <summary>Toolbar button "Löschen".</summary>
    public class ButtonToolbar_Delete : ButtonToolbar_Basis { }

    /// <summary>Toolbar button "Neu".</summary>
    public class ButtonToolbar_New : ButtonToolbar_Basis { }
}
