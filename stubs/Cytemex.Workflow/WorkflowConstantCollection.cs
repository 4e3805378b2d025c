// Stand-in for the workflow server's constants API: the server is not on these machines, so the
// workflow constants of each web are kept in memory, stored there by the host side.
namespace Cytemex.Workflow
{
using System;
using System.Collections.Generic;

public class WorkflowConstantCollection
{
    private static readonly Dictionary<Guid, WorkflowConstantCollection> byWeb = new Dictionary<Guid, WorkflowConstantCollection>();
    private readonly Dictionary<string, CredentialValue> credentials = new Dictionary<string, CredentialValue>();

    public static WorkflowConstantCollection GetWorkflowConstants(Guid webId, Guid siteId)
    {
        lock (byWeb)
        {
            WorkflowConstantCollection constants;
            if (!byWeb.TryGetValue(webId, out constants))
            {
                constants = new WorkflowConstantCollection();
                byWeb.Add(webId, constants);
            }
            return constants;
        }
    }

    /// <summary>Stores a credential constant for a web, as an administrator would on the server.</summary>
    public static void StoreCredential(Guid webId, Guid siteId, string name, string username, string password)
    {
        GetWorkflowConstants(webId, siteId).credentials[name] = new CredentialValue(username, password);
    }

    public CredentialValue GetCredential(string name)
    {
        CredentialValue value;
        if (!this.credentials.TryGetValue(name, out value))
        {
            throw new ArgumentException("No credential constant named '" + name + "' is stored for this web.");
        }
        return value;
    }
}

public class CredentialValue
{
    internal CredentialValue(string username, string password)
    {
        this.Username = username;
        this.Password = password;
    }
    public string Username { get; private set; }
    public string Password { get; private set; }
}
}
