namespace passwordManagerServer.Tests {
  // Both classes listen on port 8084, so they run one after the other.
  [Xunit.Collection ("port 8084")]
  public class Form1Tests {
    [Xunit.Fact]
    public void StartServesTheFolderUntilTheWindowCloses () {
      string folder = ServerTests.NewFolder ();
      System.IO.File.WriteAllText (System.IO.Path.Combine (folder, "a.txt"), "hello");
      Form1 form = new Form1 ();
      form.Show ();
      System.Windows.Forms.Button start = (System.Windows.Forms.Button) Field (form, "StartButton1");
      System.Windows.Forms.RichTextBox status = (System.Windows.Forms.RichTextBox) Field (form, "statusTextBox1");
      // The button starts disabled, so the test puts the folder into the dialog and enables the
      // button itself instead of showing the dialog.
      Xunit.Assert.False (start.Enabled);
      ((System.Windows.Forms.FolderBrowserDialog) Field (form, "folderBrowserDialog1")).SelectedPath = folder;
      start.Enabled = true;

      start.PerformClick ();
      Xunit.Assert.Equal ("Info: Server now running on port 8084\n", status.Text);
      System.Net.WebClient client = new System.Net.WebClient ();
      Xunit.Assert.Equal ("hello", client.DownloadString ("http://127.0.0.1:8084/a.txt"));
      Xunit.Assert.Equal ("text/plain", client.ResponseHeaders["Content-Type"]);

      // A second click while the first server holds the port must add an error line, and the first
      // server must keep answering.
      start.PerformClick ();
      Xunit.Assert.StartsWith ("Error: Error in start function (", status.Lines[1]);
      Xunit.Assert.Equal ("hello", client.DownloadString ("http://127.0.0.1:8084/a.txt"));

      form.Close ();
      // This constructor throws if the port is still taken, so it succeeds only if closing the
      // window stopped the server.
      new SimpleHTTPServer (folder, 8084).Stop ();
    }

    private static object Field (object form, string name) {
      // The controls are private instance fields, so they are looked up by name.
      return typeof (Form1).GetField (name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue (form);
    }
  }

  [Xunit.Collection ("port 8084")]
  public class ServerTests {
    [Xunit.Fact]
    public void ServesFilesUnderTheFolderAndAnswers404ForTheRest () {
      string folder = NewFolder ();
      System.IO.Directory.CreateDirectory (System.IO.Path.Combine (folder, "sub dir"));
      byte[] content = { 0, 1, 2, 255 };
      System.IO.File.WriteAllBytes (System.IO.Path.Combine (folder, "sub dir", "b.bin"), content);
      SimpleHTTPServer server = new SimpleHTTPServer (folder, 8084);
      try {
        System.Net.WebClient client = new System.Net.WebClient ();
        // The %20 must be unescaped to reach the space in the folder name.
        Xunit.Assert.Equal (content, client.DownloadData ("http://127.0.0.1:8084/sub%20dir/b.bin"));
        // A missing file answers 404, which WebClient raises as a WebException that carries the
        // response.
        System.Net.WebException missing = Xunit.Assert.Throws<System.Net.WebException> (() => client.DownloadData ("http://127.0.0.1:8084/sub%20dir/none.bin"));
        Xunit.Assert.Equal (System.Net.HttpStatusCode.NotFound, ((System.Net.HttpWebResponse) missing.Response).StatusCode);
      } finally {
        server.Stop ();
      }
    }

    [Xunit.Fact]
    public void PortStaysTakenUntilStop () {
      string folder = NewFolder ();
      SimpleHTTPServer first = new SimpleHTTPServer (folder, 8084);
      // While the first server listens, a second one on the same port fails inside its
      // constructor.
      Xunit.Assert.ThrowsAny<System.Exception> (() => new SimpleHTTPServer (folder, 8084));
      first.Stop ();
      // After Stop nothing listens, so the connection itself is refused rather than answered.
      System.Net.WebException refused = Xunit.Assert.Throws<System.Net.WebException> (() => new System.Net.WebClient ().DownloadData ("http://127.0.0.1:8084/"));
      Xunit.Assert.Equal (System.Net.WebExceptionStatus.ConnectFailure, refused.Status);
      new SimpleHTTPServer (folder, 8084).Stop ();
    }

    internal static string NewFolder () {
      string folder = System.IO.Path.Combine (System.IO.Path.GetTempPath (), System.IO.Path.GetRandomFileName ());
      System.IO.Directory.CreateDirectory (folder);
      return folder;
    }
  }
}
