/*
 * Serves files from one folder over HTTP. The constructor claims the port and starts a background
 * thread. That thread's Listen loop passes each request to Process, which sends back the file or a
 * 404, until Stop ends the listener.
 */
namespace passwordManagerServer {
  public class SimpleHTTPServer {
    private string _rootDirectory;
    private System.Net.HttpListener _listener = new System.Net.HttpListener ();

    public int Port { get; private set; }

    public SimpleHTTPServer (string path, int port) {
      _rootDirectory = path;
      Port = port;
      _listener.Prefixes.Add ("http://*:" + port.ToString () + "/");
      _listener.Start ();
      // As a background thread it does not keep the process alive after the window closes.
      System.Threading.Thread serverThread = new System.Threading.Thread (Listen);
      serverThread.IsBackground = true;
      serverThread.Start ();
    }

    public void Stop () {
      _listener.Stop ();
    }

    private void Listen () {
      // Stop makes IsListening false and makes the pending GetContext throw, so the loop exits
      // after that exception is caught.
      while (_listener.IsListening) {
        try {
          Process (_listener.GetContext ());
        } catch (System.Exception) {
          // Stop () ends GetContext; a client that went away ends only its own request.
        }
      }
    }

    private void Process (System.Net.HttpListenerContext context) {
      // Substring (1) drops the leading slash so Combine appends a relative path, so
      // /sub%20dir/b.bin becomes sub dir/b.bin under the root.
      string filename = System.IO.Path.Combine (_rootDirectory, System.Uri.UnescapeDataString (context.Request.Url.AbsolutePath.Substring (1)));
      if (System.IO.File.Exists (filename)) {
        byte[] content = System.IO.File.ReadAllBytes (filename);
        context.Response.ContentType = System.Web.MimeMapping.GetMimeMapping (filename);
        context.Response.ContentLength64 = content.Length;
        context.Response.OutputStream.Write (content, 0, content.Length);
      } else {
        context.Response.StatusCode = (int) System.Net.HttpStatusCode.NotFound;
      }
      // Closing the stream finishes the response, and a 404 goes out with an empty body.
      context.Response.OutputStream.Close ();
    }
  }
}
