/*
 * Wraps SQL Server stored procedures as static calls. Each method builds its own SqlCommand on the
 * caller's connection, binds its arguments as named parameters, runs the procedure and disposes
 * the command, so the class keeps no state between calls. Methods that run through a data reader
 * mostly report their outcome through the ref pair blad and info, and some also return an id
 * through a ref argument. Methods that read data fill a new DataTable or DataSet, or a DataSet the
 * caller passes in, with result sets renamed by table mappings. The caller owns the connection and
 * the transaction, and nothing here commits or rolls back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using RalberiaControls;
using RapidsBiznes.SQL.Typy;

namespace RapidsBiznesPersonelModule.SQL
{
    //--------------------------------------------------------------
    public class PrcAbsZasilek
    {
        //--------------------------------------------------------------
        public static void pPrcAbsZasilek(RalberiaSQLConnection connection,                                                    
                                                    SqlTransaction transakcja,
                                                    short tryb,
                                                    ref Int64 zasilek_id,
                                                    Int64 pracownik_id,
                                                    short zasilek_typ,
                                                    String symbol,
                                                    DateTime data_wys,
                                                    DateTime data_wpl,
                                                    Int64 rodzaj_id,
                                                    bool czy_ciaza,
                                                    bool czy_alkohol,
                                                    DateTime data_od,
                                                    DateTime data_do,
                                                    DateTime zasilek_od,
                                                    DateTime zasilek_do,
                                                    short tyg_pum,
                                                    short tyg_dum,
                                                    short tyg_dur,
                                                    DateTime? szpital_od,
                                                    DateTime? szpital_do,
                                                    short szpital,
                                                    String pokrew,
                                                    DateTime? pokrew_data,
                                                    String pokrew_nazwa,
                                                    decimal stawkad,
                                                    decimal stawkam,
                                                    String opis,
                                                    String usr_ins,
                                                    ref short blad,
                                                    ref string info)
        {
            // The command is created per call and disposed at the end of the using block, while
            // the connection is only borrowed and stays with the caller after the method returns.
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                // Binding the caller's transaction is required, because SqlClient refuses to
                // execute a command without it when the connection has a pending local
                // transaction. Without it the procedure's work would also fall outside the
                // caller's commit or rollback. A null transaction runs the procedure outside any
                // transaction.
                comSQL.Transaction = transakcja;
                // With CommandType.StoredProcedure the CommandText is only the procedure name, and
                // the parameters are sent by name. Each parameter name below must therefore match
                // the procedure's own, while the order in which they are added does not matter.
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilek";
                // AddWithValue infers the SQL type from the CLR type of the value: short becomes
                // smallint, Int64 bigint, bool bit, decimal decimal, DateTime datetime and string
                // nvarchar. Changing an argument's C# type here changes what the procedure
                // receives.
                comSQL.Parameters.AddWithValue("@tryb", tryb);            
                // This parameter is both sent and read back. The caller's zasilek_id goes to the
                // procedure, and whatever the procedure leaves in @zasilek_id is copied into the
                // ref argument after execution. For example, if the caller passes 0 and the
                // procedure sets the parameter to 57, the caller's variable holds 57 on return.
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id).Direction = ParameterDirection.InputOutput;                
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comSQL.Parameters.AddWithValue("@zasilek_typ", zasilek_typ);
                // A null string leaves this parameter's Value null, which SqlClient treats as not
                // supplied rather than as SQL NULL. Strings here are not mapped to DBNull.Value
                // the way the nullable dates below are, so callers pass non-null strings wherever
                // the procedure has no default.
                comSQL.Parameters.AddWithValue("@symbol", symbol);
                comSQL.Parameters.AddWithValue("@data_wys", data_wys);
                comSQL.Parameters.AddWithValue("@data_wpl", data_wpl);
                comSQL.Parameters.AddWithValue("@rodzaj_id", rodzaj_id);
                comSQL.Parameters.AddWithValue("@czy_ciaza", czy_ciaza);
                comSQL.Parameters.AddWithValue("@czy_alkohol", czy_alkohol);
                comSQL.Parameters.AddWithValue("@data_od", data_od);
                comSQL.Parameters.AddWithValue("@data_do", data_do);
                comSQL.Parameters.AddWithValue("@zasilek_od", zasilek_od);
                comSQL.Parameters.AddWithValue("@zasilek_do", zasilek_do);
                comSQL.Parameters.AddWithValue("@tyg_pum", tyg_pum);
                comSQL.Parameters.AddWithValue("@tyg_dum", tyg_dum);
                comSQL.Parameters.AddWithValue("@tyg_dur", tyg_dur);
                // Nullable dates are handled by hand because a null Value counts as a missing
                // parameter, whereas DBNull.Value sends SQL NULL. When the date has a value,
                // boxing the DateTime? yields a plain DateTime, so the parameter is typed datetime
                // as usual.
                if (szpital_od != null)
                {
                    comSQL.Parameters.AddWithValue("@szpital_od", szpital_od);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@szpital_od", DBNull.Value);
                }
                // This uses the same null-to-DBNull mapping as @szpital_od. The two szpital dates
                // are handled independently, so one may be NULL while the other is set.
                if (szpital_do != null)
                {
                    comSQL.Parameters.AddWithValue("@szpital_do", szpital_do);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@szpital_do", DBNull.Value);
                }
                comSQL.Parameters.AddWithValue("@szpital", szpital);
                comSQL.Parameters.AddWithValue("@pokrew", pokrew);
                // pokrew_data follows the same rule, while pokrew and pokrew_nazwa next to it are
                // plain strings with no DBNull mapping.
                if (pokrew_data != null)
                {
                    comSQL.Parameters.AddWithValue("@pokrew_data", pokrew_data);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@pokrew_data", DBNull.Value);
                }
                comSQL.Parameters.AddWithValue("@pokrew_nazwa", pokrew_nazwa);
                // No explicit precision or scale is given for these decimals, so each value is
                // converted on the server to the procedure's declared decimal type, and any
                // rounding happens there.
                comSQL.Parameters.AddWithValue("@stawkad", stawkad);
                comSQL.Parameters.AddWithValue("@stawkam", stawkam);
                comSQL.Parameters.AddWithValue("@opis", opis);                
                comSQL.Parameters.AddWithValue("@usr_ins", usr_ins);                
                // The status parameters are output-only and are added with explicit types because
                // they have no input value to infer a type from. @blad is smallint so that its
                // result unboxes to short below.
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                // The size of 250 bounds the message the procedure can hand back in @info, so a
                // longer text arrives cut to 250 characters.
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                // The procedure runs through a reader even though no rows are used: the first row,
                // if any, is read and then discarded. SqlClient fills output parameter values only
                // once the reader is closed, which is why Close comes before the parameters are
                // read.
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    // Closing the reader consumes any remaining results and delivers the output
                    // values for @zasilek_id, @blad and @info. Before this point those parameters
                    // do not yet hold the procedure's results.
                    dr.Close();
                }
                // Unboxing needs the exact runtime type. This cast works because @zasilek_id comes
                // back from bigint as Int64, and @blad below comes back as Int16. The three ref
                // arguments are assigned only after the procedure has finished, so an exception
                // before this point leaves them as the caller passed them.
                zasilek_id = (Int64)comSQL.Parameters["@zasilek_id"].Value;
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }
        //--------------------------------------------------------------
        public static void pPrcAbsZasilek_del(RalberiaSQLConnection connection,
                                      SqlTransaction transakcja,
                                      short tryb,
                                      Int64 zasilek_id,
                                      String usr_del,
                                      ref short blad,
                                      ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilek_del";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@tryb", tryb);
                // Here zasilek_id is input-only, unlike in pPrcAbsZasilek, so this call never
                // changes the caller's id, and the only values returned are the status pair.
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@usr_del", usr_del);
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                // As in pPrcAbsZasilek, the reader only drives execution, and closing it is what
                // makes @blad and @info readable below.
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }   
                // blad and info are set only after execution completes. If ExecuteReader throws,
                // both keep the values the caller passed in.
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }
        //--------------------------------------------------------------
        public static void pPrcAbsZasilekRoz(RalberiaSQLConnection connection,
                                        SqlTransaction transakcja,
                                        short tryb,
                                        bool czy_rozlicz,
                                        ref Int64 zasilek_roz_id,
                                        Int64 zasilek_id,
                                        Int64 okres_id,
                                        DateTime zasilek_od,
                                        DateTime zasilek_do,
                                        short zasilek_dni,
                                        String kodrsa,
                                        decimal procent,
                                        bool czy_nietermin,
                                        decimal stawkad,
                                        decimal stawkam,
                                        decimal kwota,
                                        String usr_ins,
                                        ref short blad,
                                        ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekRoz";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@tryb", tryb);
                // czy_rozlicz is sent as a bit next to tryb and is not otherwise used in this
                // method, so its effect is decided entirely by the procedure.
                comSQL.Parameters.AddWithValue("@czy_rozlicz", czy_rozlicz);                
                // Like @zasilek_id in pPrcAbsZasilek, @zasilek_roz_id is InputOutput: the caller's
                // value is sent and then replaced by whatever the procedure returns. zasilek_id on
                // the next line is input only.
                comSQL.Parameters.AddWithValue("@zasilek_roz_id", zasilek_roz_id).Direction = ParameterDirection.InputOutput;
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@okres_id", okres_id);
                comSQL.Parameters.AddWithValue("@zasilek_od", zasilek_od);
                comSQL.Parameters.AddWithValue("@zasilek_do", zasilek_do);
                // zasilek_dni goes as smallint exactly as given. It is not checked here against
                // the zasilek_od to zasilek_do range, so keeping these consistent is left to the
                // caller or the procedure.
                comSQL.Parameters.AddWithValue("@zasilek_dni", zasilek_dni);
                comSQL.Parameters.AddWithValue("@kodrsa", kodrsa);
                // procent, stawkad, stawkam and kwota are passed unchanged. Nothing in this method
                // derives kwota from the others, so any such calculation happens before the call
                // or inside the procedure.
                comSQL.Parameters.AddWithValue("@procent", procent);
                comSQL.Parameters.AddWithValue("@czy_nietermin", czy_nietermin);
                comSQL.Parameters.AddWithValue("@stawkad", stawkad);
                comSQL.Parameters.AddWithValue("@stawkam", stawkam);
                comSQL.Parameters.AddWithValue("@kwota", kwota);
                comSQL.Parameters.AddWithValue("@usr_ins", usr_ins);
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                zasilek_roz_id = (Int64)comSQL.Parameters["@zasilek_roz_id"].Value;
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }

        //--------------------------------------------------------------
        public static void pPrcAbsZasilekRoz_del(RalberiaSQLConnection connection,
                                      SqlTransaction transakcja,
                                      short tryb,
                                      Int64 zasilek_roz_id,
                                      Int64 zasilek_id,
                                      Int64 okres_id,
                                      DateTime zasilek_od,
                                      DateTime zasilek_do,
                                      String usr_del,
                                      ref short blad,
                                      ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekRoz_del";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@tryb", tryb);
                // Besides the row id, the method sends zasilek_id, okres_id and the date range, so
                // the procedure receives both the key and the range. All of them are input-only,
                // and none of the caller's variables except blad and info change.
                comSQL.Parameters.AddWithValue("@zasilek_roz_id", zasilek_roz_id);
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@okres_id", okres_id);
                comSQL.Parameters.AddWithValue("@zasilek_od", zasilek_od);
                comSQL.Parameters.AddWithValue("@zasilek_do", zasilek_do);
                comSQL.Parameters.AddWithValue("@usr_del", usr_del);                
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                // The reader is opened and closed only so that the output parameters get their
                // values; any row it returns is ignored.
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }                
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }        
        //--------------------------------------------------------------
        public static void pPrcAbsZasilekRoz_kor(RalberiaSQLConnection connection,
                                      SqlTransaction transakcja,
                                      short tryb,
                                      Int64 zasilek_roz_id_kor,
                                      String usr_ins,
                                      ref Int64 zasilek_roz_id,
                                      ref short blad,
                                      ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekRoz_kor";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@tryb", tryb);
                // The id passed in as zasilek_roz_id_kor travels on its own input parameter,
                // separate from the id that comes back.
                comSQL.Parameters.AddWithValue("@zasilek_roz_id_kor", zasilek_roz_id_kor);
                comSQL.Parameters.AddWithValue("@usr_ins", usr_ins);
                // Unlike the other save calls, @zasilek_roz_id here is Output only with an
                // explicit bigint type, so the value in the caller's ref variable on entry is
                // never sent. For example, with zasilek_roz_id_kor 120 and zasilek_roz_id 0, the 0
                // is ignored, and the caller ends up with whatever id the procedure writes.
                comSQL.Parameters.Add("@zasilek_roz_id", SqlDbType.BigInt);
                comSQL.Parameters["@zasilek_roz_id"].Direction = ParameterDirection.Output;                                
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The returned id is copied before blad and info. All three are assigned only when
                // execution reaches this point without an exception.
                zasilek_roz_id = (Int64)comSQL.Parameters["@zasilek_roz_id"].Value;
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }
       
        //--------------------------------------------------------------
        public static void pPrcAbsZasilekPod(RalberiaSQLConnection connection,
                                    SqlTransaction transakcja,
                                    short tryb,
                                    Int64 zasilek_pod_id,
                                    Int64 zasilek_id,
                                    short dni_nom,
                                    short dni_pracy,
                                    decimal wyn_stale,
                                    decimal wyn_zmpom,
                                    decimal wyn_zmwyp,
                                    decimal wyn_okres_kw,
                                    decimal wyn_okres_pr,
                                    decimal wyn_okres_ro,
                                    decimal podubchor,
                                    decimal sklubsp_prc,
                                    decimal sklubsp_wrt,
                                    decimal sklubsp_wyp,
                                    decimal kwota_msc,
                                    decimal kwota_okr,
                                    String usr_edit,
                                    bool czy_get,
                                    String get_info,
                                    ref short blad,
                                    ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekPod";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@tryb", tryb);
                // zasilek_pod_id is passed as input only, so unlike pPrcAbsZasilek and
                // pPrcAbsZasilekRoz, this method gives the caller no id back.
                comSQL.Parameters.AddWithValue("@zasilek_pod_id", zasilek_pod_id);                                
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@dni_nom", dni_nom);
                comSQL.Parameters.AddWithValue("@dni_pracy", dni_pracy);
                // The wyn_, sklubsp_ and kwota_ decimals are sent exactly as the caller computed
                // them. This method does no arithmetic on them, so values that depend on each
                // other must already agree when they arrive.
                comSQL.Parameters.AddWithValue("@wyn_stale", wyn_stale);
                comSQL.Parameters.AddWithValue("@wyn_zmpom", wyn_zmpom);
                comSQL.Parameters.AddWithValue("@wyn_zmwyp", wyn_zmwyp);
                comSQL.Parameters.AddWithValue("@wyn_okres_kw", wyn_okres_kw);
                comSQL.Parameters.AddWithValue("@wyn_okres_pr", wyn_okres_pr);
                comSQL.Parameters.AddWithValue("@wyn_okres_ro", wyn_okres_ro);
                comSQL.Parameters.AddWithValue("@podubchor", podubchor);
                comSQL.Parameters.AddWithValue("@sklubsp_prc", sklubsp_prc);
                comSQL.Parameters.AddWithValue("@sklubsp_wrt", sklubsp_wrt);
                comSQL.Parameters.AddWithValue("@sklubsp_wyp", sklubsp_wyp);
                comSQL.Parameters.AddWithValue("@kwota_msc", kwota_msc);
                comSQL.Parameters.AddWithValue("@kwota_okr", kwota_okr);
                comSQL.Parameters.AddWithValue("@usr_edit", usr_edit);
                // czy_get and get_info are sent with the figures. get_info is a plain string, so a
                // null here reaches the procedure as a missing parameter rather than as NULL.
                comSQL.Parameters.AddWithValue("@czy_get", czy_get);
                comSQL.Parameters.AddWithValue("@get_info", get_info);
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                // The status pair is read after the reader closes, as in the other save calls, and
                // it is the only thing this method hands back.
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }
        //--------------------------------------------------------------
        public static DataTable pPrcAbsZasilek_lst(RalberiaSQLConnection connection,
                                     SqlTransaction transakcja,
                                     Int64 zasilek_id,
                                     Int64 pracownik_id,
                                     short zasilek_typ,
                                     Int64 rodzaj_id,
                                     DateTime? zasilek_od,
                                     DateTime? zasilek_do,
                                     Int64 okres_id,
                                     Int64 lista_osob_id,
                                     Int64 usr_id)
        {
            // The table is created before the command so it can be returned after the adapter
            // fills it. A result with no rows still yields an empty DataTable, never null.
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilek_lst";
                comSQL.Transaction = transakcja;
                // All ids are sent exactly as given, and this method adds no filtering of its own,
                // so the values passed for each id decide what the procedure selects.
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);                
                comSQL.Parameters.AddWithValue("@zasilek_typ", zasilek_typ);
                comSQL.Parameters.AddWithValue("@rodzaj_id", rodzaj_id);
                // Each optional bound maps null to SQL NULL on its own, so either bound may be
                // absent while the other is set.
                if (zasilek_od == null)
                {
                    comSQL.Parameters.AddWithValue("@zasilek_od", DBNull.Value);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@zasilek_od", zasilek_od);
                }
                if (zasilek_do == null)
                {
                    comSQL.Parameters.AddWithValue("@zasilek_do", DBNull.Value);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@zasilek_do", zasilek_do);
                }
                comSQL.Parameters.AddWithValue("@okres_id", okres_id);
                comSQL.Parameters.AddWithValue("@lista_osob_id", lista_osob_id);
                comSQL.Parameters.AddWithValue("@usr_id", usr_id);
                // Fill opens the command's connection if it is closed and closes it again
                // afterwards, leaving an already open connection open. Only the first result set
                // is loaded into tab.
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static DataTable pPrcAbsZasilekRoz_lst(RalberiaSQLConnection connection,
                                     SqlTransaction transakcja,
                                     Int64 zasilek_roz_id,
                                     Int64 zasilek_id,
                                     Int64 okres_id,
                                     Int64 pracownik_id)
        {
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekRoz_lst";
                comSQL.Transaction = transakcja;
                // The parameters are added in a different order from the method's arguments, with
                // okres_id after pracownik_id. This is harmless because stored procedure
                // parameters are matched by name.
                comSQL.Parameters.AddWithValue("@zasilek_roz_id", zasilek_roz_id);
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comSQL.Parameters.AddWithValue("@okres_id", okres_id);
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static DataTable pPrcAbsZasilekStawkaGet(RalberiaSQLConnection connection,
                                     SqlTransaction transakcja,
                                     Int64 pracownik_id,
                                     Int64 zasilek_id,
                                     DateTime zasilek_od,
                                     ref short blad,
                                     ref string info)
        {
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekStawkaGet";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@zasilek_od", zasilek_od);
                // A rows query can also carry output parameters. Fill closes its reader before it
                // returns, so @blad and @info are already filled when they are read after the
                // using block.
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                // The status pair is assigned only after Fill succeeds. If Fill throws, blad and
                // info keep the caller's values, and no table is returned.
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static DataTable pPrcAbsZasilekPod_lst(RalberiaSQLConnection connection,
                                   SqlTransaction transakcja,
                                   Int64 zasilek_pod_id,                                   
                                   Int64 zasilek_id,
                                   Int64 pracownik_id)
        {
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekPod_lst";
                comSQL.Transaction = transakcja;
                // The three ids are sent as they are, so any combination the caller passes reaches
                // the procedure unchanged.
                comSQL.Parameters.AddWithValue("@zasilek_pod_id", zasilek_pod_id);                
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                return tab;
            }
        }        
        //--------------------------------------------------------------
        public static void pPrcAbsZasilekPodInit(RalberiaSQLConnection connection,
                                     SqlTransaction transakcja,
                                     Int64 pracownik_id,
                                     DateTime okres_od,
                                     DateTime okres_do,
                                     String usr_nazwa,
                                     ref short blad,
                                     ref string info)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekPodInit";
                comSQL.Transaction = transakcja;
                // Only pracownik_id, the okres_od to okres_do range and a user name are sent. The
                // two dates are not compared here, so an inverted range reaches the procedure as
                // it is.
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comSQL.Parameters.AddWithValue("@okres_od", okres_od);
                comSQL.Parameters.AddWithValue("@okres_do", okres_do);
                comSQL.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                comSQL.Parameters.Add("@blad", SqlDbType.SmallInt);
                comSQL.Parameters["@blad"].Direction = ParameterDirection.Output;
                comSQL.Parameters.Add("@info", SqlDbType.VarChar, 250);
                comSQL.Parameters["@info"].Direction = ParameterDirection.Output;
                // The reader drives execution and is closed first, so @blad and @info hold the
                // procedure's values when read below.
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
                blad = (short)comSQL.Parameters["@blad"].Value;
                info = (string)comSQL.Parameters["@info"].Value;
            }
        }
        //--------------------------------------------------------------
        public static void pPrcAbsZasilekPodNalicz(RalberiaSQLConnection connection,
                                    SqlTransaction transakcja,
                                    Int64 zasilek_id,
                                    DateTime? podstawa_od,
                                    DateTime? podstawa_do,
                                    bool czy_nalicz,
                                    bool czy_ciaglosc,
                                    String usr_nazwa)
        {
            // This call returns nothing to the caller: it has no blad or info parameters and no
            // ref arguments, so the caller learns of an error only through an exception thrown by
            // SqlClient.
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekPodNalicz";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);
                // HasValue and Value have the same effect as the null comparisons in
                // pPrcAbsZasilek: either the DateTime itself or SQL NULL is sent. Each bound is
                // handled on its own, so podstawa_od may be given while podstawa_do is NULL.
                if (podstawa_od.HasValue)
                {
                    comSQL.Parameters.AddWithValue("@podstawa_od", podstawa_od.Value);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@podstawa_od", DBNull.Value);
                }
                if (podstawa_do.HasValue)
                {
                    comSQL.Parameters.AddWithValue("@podstawa_do", podstawa_do.Value);
                }
                else
                {
                    comSQL.Parameters.AddWithValue("@podstawa_do", DBNull.Value);
                }
                // czy_nalicz and czy_ciaglosc are independent bits, and every combination of them
                // is sent as given.
                comSQL.Parameters.AddWithValue("@czy_nalicz", czy_nalicz);
                comSQL.Parameters.AddWithValue("@czy_ciaglosc", czy_ciaglosc);                
                comSQL.Parameters.AddWithValue("@usr_nazwa", usr_nazwa);
                // The row read here is not used. Closing the reader lets the remaining results be
                // processed before the command is disposed.
                using (SqlDataReader dr = comSQL.ExecuteReader())
                {
                    dr.Read();
                    dr.Close();
                }
            }
        }
        //--------------------------------------------------------------
        public static DataTable pPrcAbsZasilekPodPoz_lst(RalberiaSQLConnection connection,
                                   SqlTransaction transakcja,
                                   Int64 zasilek_pod_id)
        {
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "pPrcAbsZasilekPodPoz_lst";
                comSQL.Transaction = transakcja;
                // Only this one id is sent, so the rows returned depend only on zasilek_pod_id and
                // the procedure.
                comSQL.Parameters.AddWithValue("@zasilek_pod_id", zasilek_pod_id);                                
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static DataSet rPrcAbsPrzerwa(RalberiaSQLConnection connection,
                                                SqlTransaction transakcja,
                                                Int64 przerwa_id)
        {
            // Fill into a DataSet loads every result set of the procedure. With no table mappings
            // they are named Table, Table1 and so on, and callers reach them by those names or by
            // index.
            DataSet ds = new DataSet();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcAbsPrzerwa";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@przerwa_id", przerwa_id);                
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(ds);
                }
                return ds;
            }
        }
        //--------------------------------------------------------------
        public static DataTable rPrcAbsZasilek(RalberiaSQLConnection connection,
                                                SqlTransaction transakcja,
                                                Int64 zasilek_id,
                                                DataSet ds)
        {
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcAbsZasilek";
                comSQL.Transaction = transakcja;
                comSQL.Parameters.AddWithValue("@zasilek_id", zasilek_id);                
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    // Table mappings rename result sets by position: the first becomes naglowek,
                    // the second rozliczenie and the third podstawa. If the procedure changes the
                    // order of its result sets, rows land in the wrong tables, and a fourth result
                    // set keeps the default name Table3.
                    adapterSQL.TableMappings.Add("Table", "naglowek");
                    adapterSQL.TableMappings.Add("Table1", "rozliczenie"); 
                    adapterSQL.TableMappings.Add("Table2", "podstawa");                    
                    // Fill writes into the DataSet the caller passed in. If that DataSet already
                    // holds tables with these names, rows are added to them, or merged where a
                    // primary key matches, so reusing one DataSet across calls accumulates rows.
                    adapterSQL.Fill(ds);
                }
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static void rPrcAbsKartaZas(RalberiaSQLConnection connection,
                                                SqlTransaction transakcja,
                                                Int64 pracownik_id,
                                                DateTime data_od,
                                                DateTime data_do,
                                                DataSet ds)
        {            
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcAbsKartaZas";
                comSQL.Transaction = transakcja;
                // The pracownik_id and the data_od to data_do range are the only inputs. The range
                // is passed as given and not checked here.
                comSQL.Parameters.AddWithValue("@pracownik_id", pracownik_id);
                comSQL.Parameters.AddWithValue("@data_od", data_od);
                comSQL.Parameters.AddWithValue("@data_do", data_do);
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    // Two result sets are expected, renamed to naglowek_karty and pozycje_karty.
                    // Nothing is returned, so the caller reads both tables from ds after the call.
                    adapterSQL.TableMappings.Add("Table", "naglowek_karty");
                    adapterSQL.TableMappings.Add("Table1", "pozycje_karty");
                    adapterSQL.Fill(ds);
                }
            }
        }
        //--------------------------------------------------------------       
        public static void rPrcAbsZasilekLista(RalberiaSQLConnection connection,
                                                DDane dane,
                                                DataSet ds)
        {
            // No transaction is bound in this method or in the three after it. They must not run
            // on a connection that has a pending local transaction, because SqlClient refuses
            // commands without the transaction in that state.
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcAbsZasilekLista";                                
                // dane goes to the server as a table-valued parameter. With Structured and
                // TypeName dbo.dDane, the server type must exist under that name, and the value
                // must be something SqlClient can send as rows, such as a DataTable, a
                // DbDataReader or an IEnumerable<SqlDataRecord>.
                SqlParameter p1 = comSQL.Parameters.AddWithValue("@dZasilek", dane);
                p1.TypeName = "dbo.dDane";
                // Setting SqlDbType after AddWithValue replaces whatever type was inferred from
                // the value, so the parameter is always sent as a table.
                p1.SqlDbType = System.Data.SqlDbType.Structured;                
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    // Two result sets are expected, mapped to zasilek_lista and zasilek_lista_suma
                    // in the caller's DataSet.
                    adapterSQL.TableMappings.Add("Table", "zasilek_lista");
                    adapterSQL.TableMappings.Add("Table1", "zasilek_lista_suma");					
					adapterSQL.Fill(ds);
                }
            }
        }
        //--------------------------------------------------------------
        public static void rPrcAbsPrzerwaLista(RalberiaSQLConnection connection,
                                              DDane dane,
                                              DataSet ds)
        {
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = System.Data.CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcAbsPrzerwaLista";                
                // This is the same table-valued parameter type as in rPrcAbsZasilekLista, but
                // under the SQL name @dPrzerwa. The parameter name differs per procedure while the
                // server type stays dbo.dDane.
                SqlParameter p1 = comSQL.Parameters.AddWithValue("@dPrzerwa", dane);
                p1.TypeName = "dbo.dDane";
                p1.SqlDbType = System.Data.SqlDbType.Structured;                
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    // Only the first result set is mapped. Any further ones would be added to ds
                    // under default names such as Table1.
                    adapterSQL.TableMappings.Add("Table", "przerwy_lista");                    
                    adapterSQL.Fill(ds);
                }
            }
        }
        //--------------------------------------------------------------
        public static DataTable rPrcUrlopWypSaldoLista(RalberiaSQLConnection connection,                                                        
                                                       int rok,
                                                       DDane dane,
                                                       bool czy_wypoczynkowy,
                                                       DateTime? na_dzien)
        {
            // A new DataTable is filled from the first result set and returned, so the caller gets
            // a separate table on every call.
            DataTable tab = new DataTable();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcUrlopWypSaldoLista";
                comSQL.Parameters.AddWithValue("@rok", rok);
				SqlParameter p1 = comSQL.Parameters.AddWithValue("@dPracownik", dane);
                p1.TypeName = "dbo.dDane";
                p1.SqlDbType = System.Data.SqlDbType.Structured;
                comSQL.Parameters.AddWithValue("@czy_wypoczynkowy", czy_wypoczynkowy);
                // A null na_dzien becomes SQL NULL. When na_dzien is set, .Value sends the plain
                // DateTime.
                if(na_dzien != null)
                    comSQL.Parameters.AddWithValue("@na_dzien", na_dzien.Value);
                else
                    comSQL.Parameters.AddWithValue("@na_dzien", DBNull.Value);
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(tab);
                }
                return tab;
            }
        }
        //--------------------------------------------------------------
        public static DataSet rPrcKartaAbsencja(RalberiaSQLConnection connection,
                                                 int rok,
                                                 DDane dane)
        {
            // A fresh DataSet is built and returned with every result set under the default names
            // Table, Table1 and so on, since no mappings are added. Unlike rPrcAbsKartaZas, the
            // caller cannot supply the DataSet to fill.
            DataSet ds = new DataSet();
            using (SqlCommand comSQL = connection.CreateCommand())
            {
                comSQL.CommandType = CommandType.StoredProcedure;
                comSQL.CommandText = "rPrcKartaAbsencja";
                comSQL.Parameters.AddWithValue("@rok", rok);
				// This is the same dbo.dDane table-valued parameter as above, here named
				// @dPracownik. It sits between @rok and nothing else, and only the name matters to
				// the procedure.
				SqlParameter p1 = comSQL.Parameters.AddWithValue("@dPracownik", dane);
                p1.TypeName = "dbo.dDane";
                p1.SqlDbType = System.Data.SqlDbType.Structured;
                using (SqlDataAdapter adapterSQL = new SqlDataAdapter(comSQL))
                {
                    adapterSQL.Fill(ds);
                }
                return ds;
            }
        }
        //--------------------------------------------------------------
    }
}
