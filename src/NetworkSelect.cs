/*
 * Fixed dialog; callers fill and read its public drop-down, and OK accepts.
 */
using System.Windows.Forms;

namespace RP150PCTool {

	//使用するネットワークアダプタの選択
	public partial class NetworkSelect : Form {

		public NetworkSelect(){
			InitializeComponent();
		}
	}
}
