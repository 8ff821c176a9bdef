using System;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Hosting;

/// <summary>
/// A request to an ASP.NET handler or page, made in the test process: its method, query string and
/// posted form go in, its status, headers and body are caught.
/// </summary>
public class TestWorkerRequest : SimpleWorkerRequest
{
    private readonly string method;
    private readonly byte[] body;
    public readonly MemoryStream Output = new MemoryStream();
    public int Status = 200;
    public string ContentType;

    public TestWorkerRequest(string page, string query, string method = "GET", string form = null)
        : base("/", AppDomain.CurrentDomain.BaseDirectory, page, query, TextWriter.Null)
    {
        this.method = method;
        body = form == null ? new byte[0] : Encoding.UTF8.GetBytes(form);
    }

    /// <summary>
    /// Runs a handler (or page) on this request and returns the body it wrote.
    /// </summary>
    public string Run(IHttpHandler handler)
    {
        HttpContext context = new HttpContext(this);
        handler.ProcessRequest(context);
        context.Response.Flush();
        return Text;
    }

    public string Text
    {
        get { return Encoding.UTF8.GetString(Output.ToArray()); }
    }

    public override string GetHttpVerbName() { return method; }

    public override string GetKnownRequestHeader(int index)
    {
        if (index == HeaderContentType && body.Length > 0) return "application/x-www-form-urlencoded";
        if (index == HeaderContentLength) return body.Length.ToString();
        return base.GetKnownRequestHeader(index);
    }

    public override byte[] GetPreloadedEntityBody() { return body; }

    public override bool IsEntireEntityBodyIsPreloaded() { return true; }

    public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }

    public override void SendKnownResponseHeader(int index, string value)
    {
        if (index == HeaderContentType) ContentType = value;
    }

    public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
}
