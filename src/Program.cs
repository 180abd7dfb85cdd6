/*
 * Runs the RP150Tool window as the main form on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace RP150PCTool {

	static class Program {

		[STAThread]
		static void Main(){
			Application.Run(new RP150Tool());
		}
	}
}
