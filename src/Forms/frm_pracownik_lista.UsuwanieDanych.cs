/*
 * Handles deletion of the employee form's detail rows: contracts, calendars, settlements, ZUA,
 * enforcements, pay components and family members. Each method asks the user to confirm and opens
 * a transaction on the shared App.SQLConnection. It then calls a delete wrapper that reports back
 * through a ref error code and message, and commits or rolls back depending on the range the code
 * falls in. After a successful delete it reloads the matching grid. Some methods loop and call the
 * procedure again with the user's answer to a warning. Exceptions reset the cursor, try a rollback
 * and go to App.OnError.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using RapidsBiznes.Controls;
using RapidsBiznes;
using IReports;
using RapidsBiznesPersonelModule.SQL;
using pl.gov.crd;

namespace RapidsBiznesPersonelModule.Forms
{
  public partial class frm_pracownik_lista : BaseForm, IRaportForm, SysRunInterface 
  {
    //*** OPERACJE NA DANYCH ***

    
    //** UMOWY NA RACHUNEK **

    private void UsunUmowaUPR(DataGridViewRow row)
    {
      // Deletes the selected row of the dtg_umowy grid after a Yes/No confirmation. The id cells
      // are cast with (long), so a cell holding any other type throws and is handled by the catch
      // below.
      if (MessageBox.Show("Czy usunąć umowę " + row.Cells[dtg_umowy_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          // Starts at -255 and is passed by ref, so if the procedure never writes it, the result
          // lands in the unexpected-error branch. The ranges used below are: -255 or lower is an
          // unexpected error, -254 to -200 is a warning that needs an answer, -199 to -100 is an
          // error with a message, and above -100 is success.
          short error_num = -255;
          // Step 0 marks the first call. A nonzero step carries the user's answer to a warning
          // into the next call, and the loop keeps running while step is nonzero.
          short step = 0;

          do
          {
            Cursor = Cursors.WaitCursor;

            // A new transaction is opened on every pass. The previous one was already rolled back
            // before looping, so a retry starts from the state before the first attempt.
            transaction = App.SQLConnection.BeginTransaction();
            PrcUmowaUPR.pPrcUmowaUPR_del(App.SQLConnection, transaction, step, (long)row.Cells[dtg_umowy_pracownik_id.Index].Value, (long)row.Cells[dtg_umowy_umowa_id.Index].Value, (string)row.Cells[dtg_umowy_symbol.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

            // The cursor is reset before any dialog opens, so no wait cursor is shown while the
            // user reads or answers it.
            Cursor = Cursors.Default;

            if (error_num <= -255)
            {
              transaction.Rollback();
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania umowy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else if (error_num <= -200)
            {
              transaction.Rollback();

              DialogResult question = MessageBox.Show(this, error_msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

              // Yes passes the warning code back unchanged (-210 stays -210), and No passes its
              // positive value (-210 becomes 210). Both are nonzero, so the procedure runs again
              // in a fresh transaction with that step.
              if (question == DialogResult.Yes)
                step = (short)error_num;
              else if (question == DialogResult.No)
                step = (short)(-1 * error_num);
              else
                step = 0;
            }
            else if (error_num <= -100)
            {
              transaction.Rollback();
              if (String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania umowy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
              else
                MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else
            {
              // Commit happens only for codes above -100. A non-empty message is still shown as
              // information before the grid reloads.
              transaction.Commit();

              if (!String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

              step = 0;

              // Reloads with 0 and the removed contract's id, both read from the row that was just
              // deleted.
              dtg_umowy_load(0, (long)row.Cells[dtg_umowy_umowa_id.Index].Value);
            }
          }
          while (step != 0);
        }
        catch (Exception ex)
        {
          // The cursor is reset here because an exception skips the reset that follows the
          // procedure call.
          Cursor = Cursors.Default;

          try
          {
            // transaction is null if BeginTransaction threw, and already finished if the exception
            // came after Commit or Rollback. In either case Rollback throws, and the empty catch
            // swallows it so App.OnError still reports the original exception.
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania umowy", ex);
        }
      }
    }

    //** KALENDARZ **

    private void UsunKal(DataGridViewRow row)
    {
      // Deletes one calendar entry in a single pass with no retry loop. The employee whose grid is
      // reloaded comes from dtg_lista, not from the deleted row.
      if (MessageBox.Show("Czy usunąć kalendarz " + row.Cells[dtg_kal_kalendarz.Index].Value + " ? ", "Usuwanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          // If the procedure leaves this at -255, the first branch treats the call as an
          // unexpected error.
          short error_num = -255;

          Cursor = Cursors.WaitCursor;

          transaction = App.SQLConnection.BeginTransaction();

          PracownikKal.pPracownikKal_del(App.SQLConnection, transaction, (long)row.Cells[dtg_kal_prckal_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

          Cursor = Cursors.Default;

          if (error_num <= -255)
          {
            transaction.Rollback();
            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kalendarza !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          else if (error_num <= -200)
          {
            // A warning code rolls back without any message. Unlike the error branches it does not
            // return, so the reload after the try block still runs.
            transaction.Rollback();
          }
          else if (error_num <= -100)
          {
            transaction.Rollback();
            if (String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania kalendarza !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
              MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Returning here, like at the other exits, keeps the reload below from running after
            // an error.
            return;
          }
          else
          {
            transaction.Commit();

            if (!String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania kalendarza", ex);
          // Returning after the error report skips the reload that follows the try block.
          return;
        }

        // Runs after success or a warning. It needs a selected row in dtg_lista, because the
        // employee id is taken from SelectedRows[0].
        dtg_kal_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, 0);
      }
    }
  
    //** UMOWY Z UCP **

    private void UsunUmowaUCP(DataGridViewRow row)
    {
      // Deletes a row of dtg_ucp using the same step-driven retry loop as UsunUmowaUPR. Here a Yes
      // answer sends the warning back as a positive step instead of an unchanged one.
      if (MessageBox.Show("Czy usunąć umowę " + row.Cells[dtg_ucp_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          short error_num = -255;
          short step = 0;

          do
          {
            Cursor = Cursors.WaitCursor;

            transaction = App.SQLConnection.BeginTransaction();
            // The symbol is converted with ToString(), so a null symbol cell throws here and is
            // handled by the catch.
            PrcUmowaUcp.pPrcUmowaUCP_del(App.SQLConnection, transaction, step, (long)row.Cells[dtg_ucp_pracownik_id.Index].Value, (long)row.Cells[dtg_ucp_umowa_id.Index].Value, row.Cells[dtg_ucp_symbol.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

            Cursor = Cursors.Default;

            if (error_num <= -255)
            {
              transaction.Rollback();
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania umowy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else if (error_num <= -200)
            {
              transaction.Rollback();

              DialogResult question = MessageBox.Show(this, error_msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

              // Yes sends the warning code back as a positive step; any other answer sets step to
              // 0, so the loop ends there.
              if (question == DialogResult.Yes)
                step = (short)(-1 * error_num);
              else
                step = 0;
            }
            else if (error_num <= -100)
            {
              transaction.Rollback();
              if (String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania umowy !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
              else
                MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else
            {
              transaction.Commit();

              if (!String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

              step = 0;

              // Reloads with 0 and the removed contract's id, read from the deleted row.
              dtg_ucp_load(0, (long)row.Cells[dtg_ucp_umowa_id.Index].Value);
            }
          }
          while (step != 0);
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch
          { }

          App.OnError(this, "usuwania umowy", ex);
        }
      }
    }

    //** UMOWY UCP ROZLICZENIA **

    private void UsunUmowaUCPRoz(DataGridViewRow row)
    {
      // Deletes a row of dtg_rozliczenia. Only that row's id and its dtg_rozliczenia_rachunek text
      // reach the procedure, with no employee id.
      if (MessageBox.Show("Czy usunąć rozliczenie " + row.Cells[dtg_rozliczenia_rachunek.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          short error_num = -255;
          short step = 0;

          do
          {
            Cursor = Cursors.WaitCursor;

            transaction = App.SQLConnection.BeginTransaction();
            PrcUmowaUcpRoz.pPrcUmowaUCPRoz_del(App.SQLConnection, transaction, step, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value, row.Cells[dtg_rozliczenia_rachunek.Index].Value.ToString(), PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

            Cursor = Cursors.Default;

            if (error_num <= -255)
            {
              transaction.Rollback();
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else if (error_num <= -200)
            {
              transaction.Rollback();

              DialogResult question = MessageBox.Show(this, error_msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

              // Yes resends the warning as a positive step (-205 becomes 205), so the loop calls
              // the procedure again. No sets step to 0 and leaves the delete rolled back.
              if (question == DialogResult.Yes)
                step = (short)(-1 * error_num);
              else
                step = 0;
            }
            else if (error_num <= -100)
            {
              transaction.Rollback();
              if (String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania rozliczenia !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
              else
                MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              step = 0;
            }
            else
            {
              transaction.Commit();

              if (!String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

              step = 0;

              // Reloads with 0 and the removed row's id.
              dtg_rozliczenia_load(0, (long)row.Cells[dtg_rozliczenia_umowa_roz_id.Index].Value);
            }
          }
          while (step != 0);
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania rozliczenia", ex);
        }
      }
    }

    //*** ZUA ***

    private void UsunZua(DataGridViewRow row)
    {
      // Deletes a row of dtg_zua. The procedure takes no step argument, so error_num itself drives
      // the loop.
      if (MessageBox.Show("Czy usunąć ZUA " + row.Cells[dtg_zua_zwua.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          // Because error_num is passed by ref, whatever a warning answer leaves in it is what the
          // procedure receives on the next pass.
          short error_num = -255;

          do
          {
            Cursor = Cursors.WaitCursor;

            transaction = App.SQLConnection.BeginTransaction();

            PracownikZUA.pPracownikZUA_del(App.SQLConnection, transaction, (long)row.Cells[dtg_zua_zua_id.Index].Value, PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

            Cursor = Cursors.Default;

            if (error_num <= -255)
            {
              transaction.Rollback();
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ZUA !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              // Setting 0 ends the do-while. The error, failure and success branches each do this,
              // so only the warning branch can repeat the call.
              error_num = 0;
            }
            else if (error_num <= -200)
            {
              transaction.Rollback();

              DialogResult question = MessageBox.Show(this, error_msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

              // Yes flips the warning code to positive (-210 becomes 210), and No leaves it
              // negative (-210). Both are nonzero, so the loop runs the procedure again with that
              // value as input.
              if (question == DialogResult.Yes)
                error_num = (short)(-1 * error_num);
              else if (question == DialogResult.No)
                error_num = error_num;
              else
                error_num = 0;
            }
            else if (error_num <= -100)
            {
              transaction.Rollback();
              if (String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania ZUA !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
              else
                MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

              error_num = 0;
            }
            else
            {
              transaction.Commit();

              if (!String.IsNullOrEmpty(error_msg))
                MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

              error_num = 0;

              // Reloads using the employee id and the removed ZUA id, both taken from the deleted
              // row.
              dtg_zua_load((long)row.Cells[dtg_zua_pracownik_id.Index].Value, (long)row.Cells[dtg_zua_zua_id.Index].Value);
            }
          }
          while (error_num != 0);
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania ZUA", ex);
        }
      }
    }

    private void UsunEgzekucje(DataGridViewRow row)
    {
      // Deletes a row of dtg_egzekucje in a single pass. The procedure receives the user name but
      // not the user id, unlike UsunZua.
      if (MessageBox.Show("Czy usunąć egzekucję " + row.Cells[dtg_egzekucje_symbol.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          short error_num = -255;

          Cursor = Cursors.WaitCursor;

          transaction = App.SQLConnection.BeginTransaction();

          // The ids are passed as the enforcement id first and the employee id second, while the
          // reload below takes them in the opposite order.
          PrcEgzekucje.pPrcEgzekucje_del(App.SQLConnection, transaction, (long)row.Cells[dtg_egzekucje_egzekucje_id.Index].Value, (long)row.Cells[dtg_egzekucje_pracownik_id.Index].Value, PS_Usr.Nazwa, ref error_num, ref error_msg);

          Cursor = Cursors.Default;

          if (error_num <= -255)
          {
            transaction.Rollback();
            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania egzekucji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            error_num = 0;
          }
          else if (error_num <= -200)
          {
            // A warning code rolls the delete back and then shows the procedure's message as a
            // Yes/No warning.
            transaction.Rollback();

            DialogResult question = MessageBox.Show(this, error_msg, "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (question == DialogResult.Yes)
              error_num = (short)(-1 * error_num);
            else if (question == DialogResult.No)
              error_num = error_num;
            else
              error_num = 0;
          }
          else if (error_num <= -100)
          {
            transaction.Rollback();
            if (String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania egzekucji !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
              MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            error_num = 0;
          }
          else
          {
            transaction.Commit();

            if (!String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            error_num = 0;

            // Reloads using the employee id and the removed enforcement id from the deleted row.
            dtg_egzekucje_load((long)row.Cells[dtg_egzekucje_pracownik_id.Index].Value, (long)row.Cells[dtg_egzekucje_egzekucje_id.Index].Value);
          }
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania egzekucji", ex);
        }
      }
    }

    /// <summary>
    /// Deletes a pay component whose row can come from dtg_pracownikskl, dtg_pracownikskl_dop or
    /// dtg_pracownikskl_pot. The grid that owns the row decides which id and name columns are read.
    /// </summary>
    private void UsunPracownikSkl(DataGridViewRow row)
    {
      // These defaults stay in place when the row belongs to none of the three grids. In that case
      // the prompt shows an empty name and the delete is called with id 0.
      long prcskladnik_id = 0;
      string nazwa = "";

      if (row.DataGridView == dtg_pracownikskl)
      {
        prcskladnik_id = (long)row.Cells[dtg_pracownikskl_prcskladnik_id.Index].Value;
        // The name is converted with ToString(), so a null name cell throws before any
        // confirmation is shown, outside the try block.
        nazwa = row.Cells[dtg_pracownikskl_nazwa.Index].Value.ToString();
      }
      else if (row.DataGridView == dtg_pracownikskl_dop)
      {
        prcskladnik_id = (long)row.Cells[dtg_pracownikskl_dop_prcskladnik_id.Index].Value;
        nazwa = row.Cells[dtg_pracownikskl_dop_nazwa.Index].Value.ToString();
      }
      else if (row.DataGridView == dtg_pracownikskl_pot)
      {
        prcskladnik_id = (long)row.Cells[dtg_pracownikskl_pot_prcskladnik_id.Index].Value;
        nazwa = row.Cells[dtg_pracownikskl_pot_nazwa.Index].Value.ToString();
      }

      if (MessageBox.Show("Czy usunąć składnik " + nazwa + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          short error_num = -255;

          Cursor = Cursors.WaitCursor;

          transaction = App.SQLConnection.BeginTransaction();

          RapidsBiznesPersonelModule.SQL.PracownikSkl.pPracownikSkl_del(App.SQLConnection, transaction, prcskladnik_id, PS_Usr.UsrId, PS_Usr.Nazwa, ref error_num, ref error_msg);

          Cursor = Cursors.Default;

          if (error_num <= -255)
          {
            transaction.Rollback();
            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania składnika !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          else if (error_num <= -100)
          {
            // There is no separate warning branch here, so codes from -254 to -200 also land in
            // this branch and are shown as errors.
            transaction.Rollback();
            if (String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania składnika !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
              MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return;
          }
          else
          {
            transaction.Commit();

            if (!String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reloads using the removed component's id and the employee id from the first selected
            // row of dtg_lista.
            dtg_pracownikskl_load(prcskladnik_id, (long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value);
          }
        }
        catch (Exception ex)
        {
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania składnika", ex);
        }
      }
    }
    
    private void UsunRodzine(DataGridViewRow row)
    {
      // Deletes a family member row, showing that person's first and last name from the row in the
      // prompt.
      if (MessageBox.Show("Czy usunąć członka rodziny " + row.Cells[dtg_rodzina_imie.Index].Value + " " + row.Cells[dtg_rodzina_nazwisko.Index].Value + " ? ", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
      {
        SqlTransaction transaction = null;
        try
        {
          string error_msg = "";
          short error_num = -255;

          Cursor = Cursors.WaitCursor;

          transaction = App.SQLConnection.BeginTransaction();

          // Only the user name is passed, with no user id. The family member id goes first and the
          // employee id second.
          PrcRodzina.pPrcRodzina_del(App.SQLConnection, transaction, (long)row.Cells[dtg_rodzina_rodzina_id.Index].Value, (long)row.Cells[dtg_rodzina_pracownik_id.Index].Value, PS_Usr.Nazwa, ref error_num, ref error_msg);

          Cursor = Cursors.Default;

          if (error_num <= -255)
          {
            transaction.Rollback();
            MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania członka rodziny !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return;
          }
          else if (error_num <= -200)
          {
            // A warning rolls back without any message. Because the reload sits inside the success
            // branch, nothing is reloaded either, unlike UsunKal.
            transaction.Rollback();
          }
          else if (error_num <= -100)
          {
            transaction.Rollback();
            if (String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, "Wystąpił nieoczekiwany błąd podczas usuwania członka rodziny !", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
              MessageBox.Show(this, error_msg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          else
          {
            transaction.Commit();

            if (!String.IsNullOrEmpty(error_msg))
              MessageBox.Show(this, error_msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Reloads using the selected employee's id from dtg_lista and the removed family
            // member's id.
            dtg_rodzina_load((long)dtg_lista.SelectedRows[0].Cells[dtg_lista_pracownik_id.Index].Value, (long)row.Cells[dtg_rodzina_rodzina_id.Index].Value);
          }
        }
        catch (Exception ex)
        {
          // The cursor is reset here because the exception may have skipped the reset that follows
          // the procedure call.
          Cursor = Cursors.Default;

          try
          {
            transaction.Rollback();
          }
          catch { }

          App.OnError(this, "usuwania członka rodziny", ex);
        }
      }
    }
  }
}
