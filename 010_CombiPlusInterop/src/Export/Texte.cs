/*
 * Runs two text exports on the database named by DbName. Each uses a new ExportTexte, copies its
 * ErrorText and returns its result; UserId is not passed on.
 */
using LormeMex.Export;

namespace CombiPlusInterop.Export
{
    public class Texte : BasisInterop
    {
        public Texte(string dbName, int userId)
            :
            base(dbName, userId)
        {
        }

        public bool CppTexte()
        {
            ExportTexte exportTexte = new ExportTexte(DbName);
            bool result = exportTexte.ExportCppTexte();
            ErrorText = exportTexte.ErrorText;
            return result;
        }

        public bool SshTexte()
        {
            ExportTexte exportTexte = new ExportTexte(DbName);
            bool result = exportTexte.ExportSshTexte();
            ErrorText = exportTexte.ErrorText;
            return result;
        }
    }
}
