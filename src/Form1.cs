/*
 * Lets the user pick a folder and then create a SimpleHTTPServer over it on a fixed port,
 * appending status lines to the read-only text box. Picking a folder stops and clears any existing
 * server, and closing the form stops it too.
 */
namespace passwordManagerServer {
  public partial class Form1 :System.Windows.Forms.Form {
    private SimpleHTTPServer _server;
    private int port = 8084;

    public Form1 () {
      InitializeComponent ();
      // Start stays disabled until a folder has been chosen.
      StartButton1.Enabled = false;
      FormClosing += (object sender, System.Windows.Forms.FormClosingEventArgs e) => {
        if (_server != null) {
          _server.Stop ();
        }
      };
    }

    private void StartButton1_Click (object sender, System.EventArgs e) {
      try {
        // If the constructor throws, _server keeps its earlier value and only the error is logged.
        _server = new SimpleHTTPServer (folderBrowserDialog1.SelectedPath, port);
      } catch (System.Exception E) {
        statusTextBox1.Text += "Error: Error in start function (" + E.Message + ")\n";
        return;
      }
      statusTextBox1.Text += "Info: Server now running on port " + _server.Port.ToString() + "\n";
    }

    private void ChoseFolderButton1_Click (object sender, System.EventArgs e) {
      if (_server != null) {
        this._server.Stop ();
        this._server = null;
        statusTextBox1.Text += "Info: Stopping server to change folder!\n";
      }
      // A cancelled dialog disables Start again, so Start is enabled only right after a confirmed
      // choice.
      if (this.folderBrowserDialog1.ShowDialog () != System.Windows.Forms.DialogResult.OK) {
        this.StartButton1.Enabled = false;
        return;
      }
      this.StartButton1.Enabled = true;
      this.statusTextBox1.Text += "Info: Chose folder " + this.folderBrowserDialog1.SelectedPath + "\n";
    }
  }
}
