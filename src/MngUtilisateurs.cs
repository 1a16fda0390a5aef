/*
 * Declares MngUtilisateurs as a class with no members.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace CylaNia
{
    class MngUtilisateurs
    {
    }
}
