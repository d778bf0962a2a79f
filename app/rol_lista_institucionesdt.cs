/*
 * A picker dialog over an institution DataTable supplied by the caller, always filtered to one
 * group. Keys typed while the grid has focus build up text in a disabled search box. A timer
 * rebuilds the filter once typing pauses and the text has changed, matching the name by substring
 * or, for numeric text, the id as well. OK copies the group, id and name of the selected row into
 * m_return_banco and closes with DialogResult.OK. The window position is stored per user.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using sam3_api;

namespace sam3_api
{
  public partial class rol_lista_institucionesdt : Form
  {
    /// <summary>
    /// Group passed by the caller; it is always applied as the list filter, and the search text
    /// narrows the list within it.
    /// </summary>
    private string m_param_grupo;
    /// <summary>
    /// This is the caller's table. It is only queried with Select and Clone, never modified.
    /// </summary>
    private DataTable dt_bancos;
    /// <summary>
    /// This guards against re-entrant refreshes. It also stops AfterRowColChange from treating a
    /// rebind as the user moving rows.
    /// </summary>
    private bool m_cargando = false;

    // manejo de busquedas
    private bool m_resetsearch = true;
    /// <summary>
    /// This holds the text used by the last refresh. The timer compares it with the box to decide
    /// whether filtering is needed.
    /// </summary>
    private string m_lastsearch_string = "";
    private Timer m_timer_search = new Timer();
    /// <summary>
    /// This is the time of the last keystroke. It starts at DateTime.MinValue, so the first tick's
    /// elapsed-time check passes.
    /// </summary>
    private DateTime m_lastseach_time;

    /// <summary>
    /// cmd_ok_Click fills the group, id and name. This form leaves encontrado at 0.
    /// </summary>
    public SamServer.mod_rol_instituciones m_return_banco = new SamServer.mod_rol_instituciones() { encontrado = 0, inst_grupo = "", inst_id = 0, inst_nombre = "" };

    public rol_lista_institucionesdt(DataTable dt_data, string grupo)
    {
      this.dt_bancos = dt_data;
      this.m_param_grupo = grupo;
      InitializeComponent();
    }

    private void cxc_lista_codfinan_Load(object sender, System.EventArgs e)
    {
      this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
      this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

      // The timer is only configured here. It starts in Form_Shown after the first refresh, so
      // ticks never run before the grid is bound.
      this.m_timer_search.Interval = sam3_core.m_searchinterval;
      this.m_timer_search.Tick += new EventHandler(this.m_timer_search_Tick);
    }

    private void Form_FormClosed(object sender, FormClosedEventArgs e)
    {
      sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
      sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
    }


    private void rol_lista_institucionesdt_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Stopping the timer keeps a tick from refreshing the grid while the form closes.
      m_timer_search.Enabled = false;
    }

    private void Form_Shown(object sender, System.EventArgs e)
    {
      GridLista_Refresh();

      // activar trigger de busquedas automaticas
      m_timer_search.Enabled = true;
    }

    #region searchtimer

    private void m_timer_search_Tick(object sender, System.EventArgs e)
    {
      if (!m_cargando)
      {
        // verifica si el ultimo caracter de busqueda se entro hace mas del tiempo de carga configurado
        if ((DateTime.Now - this.m_lastseach_time).TotalMilliseconds > sam3_core.m_searchloadtime)
        {
          if (this.txt_buscar.Text != this.m_lastsearch_string)
          {
            GridLista_Refresh();
          }
        }
      }
    }

    #endregion

    #region datalist

    private void GridLista_Refresh()
    {
      if (!m_cargando)
      {
        m_cargando = true;
        // The text is recorded before filtering, so later ticks skip this same text.
        this.m_lastsearch_string = this.txt_buscar.Text;

        string l_qry ="inst_grupo='"+EscapeFilterValue(this.m_param_grupo)+"'";
        if (this.txt_buscar.Text != "")
        {
          // For example, "BANCO" becomes inst_nombre LIKE '%BANCO%'.
          string l_busqueda = " inst_nombre LIKE '%" + EscapeLikeValue(this.txt_buscar.Text) + "%' ";
          if (Mycls.isnumeric(this.txt_buscar.Text))
          {
            // Numeric text also matches the id, so "12" adds OR inst_id=12.
            l_busqueda = l_busqueda + " OR inst_id=" + this.txt_buscar.Text + " ";
          }
          l_qry = l_qry + " AND (" + l_busqueda + ")";
        }

        grid_lista.Rows.Count = 1;
        DataRow[] l_rows = dt_bancos.Select(l_qry);
        // CopyToDataTable throws on an empty array, so no matches binds an empty clone that keeps
        // the columns.
        grid_lista.DataSource = l_rows.Length > 0 ? l_rows.CopyToDataTable() : dt_bancos.Clone();

        m_cargando = false;
      }
    }

    /// <summary>
    /// Single quotes are doubled for a DataTable filter literal, so O'HARA becomes O''HARA. Null
    /// becomes an empty string.
    /// </summary>
    private static string EscapeFilterValue(string value)
    {
      if (value == null)
      {
        return "";
      }
      return value.Replace("'", "''");
    }

    /// <summary>
    /// In a DataTable LIKE pattern, * and % are wildcards and brackets escape. Wrapping each one
    /// makes it literal, so "10%" becomes "10[%]".
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
      if (value == null)
      {
        return "";
      }
      StringBuilder sb = new StringBuilder();
      foreach (char ch in value)
      {
        if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
        {
          sb.Append('[').Append(ch).Append(']');
        }
        else if (ch == '\'')
        {
          sb.Append("''");
        }
        else
        {
          sb.Append(ch);
        }
      }
      return sb.ToString();
    }


    #endregion

    #region searchtextbox

    /// <summary>
    /// The grid's keystrokes drive the disabled search box. Each edit stamps m_lastseach_time so
    /// the timer waits for a pause.
    /// </summary>
    private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
    {
      switch (e.KeyChar)
      {
        case (char)Keys.Back:
          e.Handled = true;
          // After a row change, the first key clears the old search and restores the box colours.
          // Otherwise backspace drops the last character, so "BAN" becomes "BA".
          if (this.m_resetsearch)
          {
            this.txt_buscar.Text = "";
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.m_resetsearch = false;
          }
          else if (this.txt_buscar.Text.Length > 1)
          {
            this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
          }
          else if (this.txt_buscar.Text.Length == 1)
          {
            this.txt_buscar.Text = "";
          }

          this.m_lastseach_time = System.DateTime.Now;
          break;

        case (char)Keys.Enter:
          e.Handled = true;
          cmd_ok.PerformClick();
          break;

        case (char)Keys.Escape:
          // The timer is stopped before cancelling so no refresh runs during close.
          this.m_timer_search.Enabled = false;
          e.Handled = true;
          cmd_cancelar.PerformClick();
          break;

        default:
          if (e.KeyChar != (char)Keys.Enter)
          {
            e.Handled = true;
            if (this.m_resetsearch)
            {
              this.txt_buscar.Text = "";
              this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
              this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
              this.m_resetsearch = false;
            }
            // Characters are upper-cased, matching the box's upper-case setting.
            this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
            this.m_lastseach_time = System.DateTime.Now;
          }

          break;
      }
    }
    #endregion

    #region botones

    private void cmd_cancelar_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.Cancel;
      this.Close();
      return;
    }

    private void cmd_ok_Click(object sender, System.EventArgs e)
    {
      // Row 0 is the header. Without a data row selected, it beeps and stays open.
      if (grid_lista.Row > 0)
      {
        this.DialogResult = DialogResult.OK;
        this.m_return_banco.inst_grupo = this.m_param_grupo;
        // Columns 1 and 2 of the selected row are read as id and name.
        this.m_return_banco.inst_id = Mycls.toint(grid_lista[grid_lista.Row, 1]);
        this.m_return_banco.inst_nombre = grid_lista[grid_lista.Row, 2].ToString();
        this.Close();
        return;
      }
      else
      {
        sam3_styles.Beep();
        return;
      }

    }

    #endregion



    private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
    {
      if (e.OldRange.r1 != e.NewRange.r1)
      {
        // When the user moves to another data row outside a refresh, the box greys and the next
        // keystroke starts a fresh search instead of extending the old one.
        if (e.NewRange.r1 > 0 && !this.m_resetsearch && !this.m_cargando)
        {
          this.txt_buscar.BackColor = System.Drawing.SystemColors.Control;
          this.txt_buscar.DisabledForeColor = System.Drawing.Color.Gray;
          this.m_resetsearch = true;
        }
      }
    }
  }
}
