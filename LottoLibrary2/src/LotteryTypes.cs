using System.Windows.Forms;

using MSUtilities;

namespace LottoLibrary2
{
}
