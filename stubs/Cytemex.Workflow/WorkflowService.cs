// Stand-in for the workflow server's SOAP web service: the server is not on these machines, so this
// small HttpListener answers the SOAP 1.1 requests of the generated client, working on the
// SharePoint stand-in's in-memory webs in the same process. Like the real server behind Windows
// login, it serves only callers that send credentials.
namespace Cytemex.Workflow
{
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Workflow;

/// <summary>
/// Listens on the scheme, host and port of the URL it is given, and answers requests one after
/// another on one background thread until Dispose closes the listener, which makes GetContext throw
/// and so ends that thread's loop. A request without a Basic Authorization header gets 401 and no
/// log line. For any other request, the SOAP body's first element names the operation, the URL path
/// before /_vti_bin/ picks the web, and dispatch changes either that web's lists and associations
/// or the records kept here. Each of these calls, fault or not, adds one line to Lines, and the
/// tests read the newest one.
/// </summary>
public class WorkflowService : IDisposable
{
    private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
    private static readonly XNamespace service = "http://cytemex.com";
    private readonly HttpListener listener = new HttpListener();
    private readonly List<WorkflowRecord> records = new List<WorkflowRecord>();

    /// <summary>Starts serving the web application of that URL, e.g. http://localhost:8088/.</summary>
    public WorkflowService(string webApplicationUrl)
    {
        this.Lines = new List<string>();
        this.listener.Prefixes.Add(new Uri(webApplicationUrl).GetLeftPart(UriPartial.Authority) + "/");
        this.listener.Start();
        new Thread(this.serve) { IsBackground = true }.Start();
    }

    /// <summary>One line for each served call: the operation, the caller's account and what it did.</summary>
    public List<string> Lines { get; private set; }

    public void Dispose()
    {
        this.listener.Close();
    }

    private void serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = this.listener.GetContext();
            }
            catch
            {
                return;
            }
            this.answer(context);
        }
    }

    private void answer(HttpListenerContext context)
    {
        string account = accountOf(context.Request.Headers["Authorization"]);
        if (account == null)
        {
            context.Response.StatusCode = 401;
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"workflow\"");
            context.Response.Close();
            return;
        }
        string operation = "?";
        XElement body;
        string did;
        try
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(soap + "Body").Elements().First();
            operation = call.Name.LocalName;
            string url = context.Request.Url.GetLeftPart(UriPartial.Path);
            int servicePath = url.IndexOf("/_vti_bin/", StringComparison.OrdinalIgnoreCase);
            if (servicePath < 0)
            {
                throw new ArgumentException("The request path has no /_vti_bin/ part to find the web by.");
            }
            SPWeb web = new SPSite(url.Substring(0, servicePath)).OpenWeb();
            body = new XElement(service + (operation + "Response"));
            did = this.dispatch(web, call, body);
            context.Response.StatusCode = 200;
        }
        catch (Exception e)
        {
            did = "fault: " + e.Message;
            body = new XElement(soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail"));
            context.Response.StatusCode = 500;
        }
        string line = operation + " as " + account + ": " + did;
        Console.WriteLine(line);
        lock (this.Lines)
        {
            this.Lines.Add(line);
        }
        XElement envelope = new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap), new XElement(soap + "Body", body));
        byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
        context.Response.ContentType = "text/xml; charset=utf-8";
        context.Response.ContentLength64 = bytes.Length;
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }

    /// <summary>The account of a Basic Authorization header as the caller sent it (DOMAIN\user), else null.</summary>
    private static string accountOf(string authorization)
    {
        if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }
        string pair = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
        return pair.Substring(0, pair.IndexOf(':'));
    }

    private string dispatch(SPWeb web, XElement call, XElement response)
    {
        switch (call.Name.LocalName)
        {
            case "PublishFromNWF":
                return publishFromNWF(
                    web,
                    Convert.FromBase64String(argument(call, "workflowDefinition")),
                    argument(call, "targetSharePointListName"),
                    argument(call, "publishedAssociationName"),
                    XmlConvert.ToBoolean(argument(call, "createTasksAndHistoryLists")));
            case "DeleteWorkflow":
                return deleteWorkflow(web, guid(call, "listID"), guid(call, "workflowAssociationID"));
            case "Create":
                WorkflowRecord created = new WorkflowRecord
                {
                    List = web.Lists[guid(call, "list")].ID,
                    Item = guid(call, "item"),
                    Id = Guid.NewGuid(),
                    Name = argument(call, "name"),
                    State = argument(call, "workflowState"),
                    Started = date(call, "startedDate"),
                    Modified = date(call, "modifiedDate"),
                    Outcome = argument(call, "itemOutcome")
                };
                this.records.Add(created);
                response.Add(new XElement(service + "CreateResult", created.Id));
                return "created workflow " + created.Id + " '" + created.Name + "' (" + created.State + ") on item " + created.Item + ", started " + created.Started.ToString("s");
            case "UpdateNotification":
            case "ValidateAssociationNotification":
                WorkflowRecord updated = this.notify(call);
                return "workflow " + updated.Id + " is now " + updated.Outcome + ", modified " + updated.Modified.ToString("s");
            case "Close":
                WorkflowRecord closed = this.notify(call);
                closed.State = "Completed";
                return "workflow " + closed.Id + " is " + closed.State + ", " + closed.Outcome + ", modified " + closed.Modified.ToString("s");
            case "ValidateAssociation":
                Guid listID = guid(call, "listID");
                Guid associationID = guid(call, "workflowAssociationID");
                bool valid = web.Lists.Any(l => l.ID == listID && l.WorkflowAssociations.Any(a => a.BaseId == associationID))
                    && isWellFormed(new StringReader(argument(call, "workflowXOML")));
                response.Add(new XElement(service + "ValidateAssociationResult", valid));
                return "workflow " + associationID + " is " + (valid ? "valid" : "not valid");
            default:
                throw new ArgumentException("The service has no operation named '" + call.Name.LocalName + "'.");
        }
    }

    private static string publishFromNWF(SPWeb web, byte[] workflowDefinition, string listName, string associationName, bool createTasksAndHistoryLists)
    {
        if (!isWellFormed(new StreamReader(new MemoryStream(workflowDefinition))))
        {
            throw new ArgumentException("The workflow definition is not well-formed XML.");
        }
        SPList list = web.Lists[listName];
        if (createTasksAndHistoryLists)
        {
            ensureList(web, "Workflow Tasks", SPListTemplateType.Tasks);
            ensureList(web, "Workflow History", SPListTemplateType.WorkflowHistory);
        }
        SPWorkflowAssociation replaced = list.WorkflowAssociations.GetAssociationByName(associationName, CultureInfo.InvariantCulture);
        if (replaced != null)
        {
            list.WorkflowAssociations.Remove(replaced);
        }
        SPWorkflowAssociation association = new SPWorkflowAssociation(associationName, Guid.NewGuid());
        list.WorkflowAssociations.Add(association);
        return "published '" + associationName + "' to '" + listName + "' with base id " + association.BaseId;
    }

    private static string deleteWorkflow(SPWeb web, Guid listID, Guid workflowAssociationID)
    {
        SPList list = web.Lists[listID];
        SPWorkflowAssociation association = list.WorkflowAssociations.FirstOrDefault(a => a.BaseId == workflowAssociationID);
        if (association == null)
        {
            throw new ArgumentException("The list '" + list.Title + "' has no workflow with base id " + workflowAssociationID + ".");
        }
        list.WorkflowAssociations.Remove(association);
        return "deleted '" + association.Name + "' from '" + list.Title + "'";
    }

    /// <summary>Sets the modified date and outcome of the record that the call names.</summary>
    private WorkflowRecord notify(XElement call)
    {
        Guid list = guid(call, "list");
        Guid item = guid(call, "item");
        Guid id = guid(call, "workflow");
        WorkflowRecord record = this.records.Find(r => r.List == list && r.Item == item && r.Id == id);
        if (record == null)
        {
            throw new ArgumentException("No workflow " + id + " is recorded on item " + item + " of list " + list + ".");
        }
        record.Modified = date(call, "modifiedDate");
        record.Outcome = argument(call, "itemOutcome");
        return record;
    }

    private static void ensureList(SPWeb web, string title, SPListTemplateType templateType)
    {
        if (!web.Lists.Any(l => l.Title == title))
        {
            web.Lists.Add(title, "", templateType);
        }
    }

    private static bool isWellFormed(TextReader xml)
    {
        try
        {
            XDocument.Load(xml);
            return true;
        }
        catch (XmlException)
        {
            return false;
        }
    }

    private static string argument(XElement call, string name)
    {
        XElement element = call.Element(service + name);
        if (element == null)
        {
            throw new ArgumentException("The call has no argument '" + name + "'.");
        }
        return element.Value;
    }

    private static Guid guid(XElement call, string name)
    {
        return new Guid(argument(call, name));
    }

    private static DateTime date(XElement call, string name)
    {
        return XmlConvert.ToDateTime(argument(call, name), XmlDateTimeSerializationMode.RoundtripKind);
    }

    /// <summary>A workflow that a caller recorded on a list item.</summary>
    private class WorkflowRecord
    {
        public Guid List;
        public Guid Item;
        public Guid Id;
        public string Name;
        public string State;
        public DateTime Started;
        public DateTime Modified;
        public string Outcome;
    }
}
}
