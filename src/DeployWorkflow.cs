/*
 * Feature receiver that deploys a workflow when the feature is activated on a site and removes it
 * on deactivation. On activation it reads a workflow definition file from disk and makes sure the
 * target document library exists. It then sends the definition to a SOAP workflow service under
 * the site's _vti_bin. On deactivation it deletes the workflow association through the same
 * service, then deletes the library. Both paths authenticate through getRunTimeCredentials, which
 * builds the endpoint's credentials from site workflow constants, fixed constants or the process
 * identity.
 */
namespace Cytemex.MyWorkflowFeature
{
using System;
using System.IO;
using System.Net;
using System.Security.Permissions;
using Microsoft.SharePoint;
using Microsoft.SharePoint.Security;
using Microsoft.SharePoint.Utilities;
using Microsoft.SharePoint.Workflow;
using Cytemex.Workflow;

public class DeployWorkflow : SPFeatureReceiver
{
    /// <summary>
    /// Fixed credentials that getRunTimeCredentials considers only when the credential constant
    /// name is empty.
    /// </summary>
    private const string deploymentUserName = "";
    private const string deploymentPassword = "";
    private const string deploymentDomain = "";
    /// <summary>
    /// Name of a credential stored in the site's workflow constants; when it is non-empty, that
    /// stored credential takes precedence over every other source.
    /// </summary>
    private const string cytemexCredentialConstantName = "ServerCred";
    private const string destinationWorkflowName = "Project Workflow";
    private const string targetListName = "Project Documents";
    /// <summary>
    /// Appended directly to the Common Program Files folder, so it begins with a separator.
    /// </summary>
    private const string pathToNWF = "\\Microsoft Shared\\Web Server Extensions\\12\\TEMPLATE\\FEATURES\\MyWorkflowFeature\\workflow.nwf";
    public override void FeatureActivated(SPFeatureReceiverProperties properties)
    {
        SPWeb web = (SPWeb)properties.Feature.Parent;

        // Reading the file first means a missing definition aborts activation before any library
        // is created.
        byte[] workflowDefinition = this.getWorkflowNWF();
        // PublishFromNWF binds the workflow to the library by name, so the library must exist
        // before the call.
        this.ensureListInstance(web);

        string webURL = web.Url;
        if (!webURL.EndsWith("/"))
        {
            webURL += "/";
        }
        webURL += "_vti_bin/nintexworkflow/workflow.asmx";
        WorkflowWS.CytemexWorkflowWS wsClient = new WorkflowWS.CytemexWorkflowWS();
        wsClient.Url = webURL;
        wsClient.Credentials = this.getRunTimeCredentials(web);

        wsClient.PublishFromNWF(
            workflowDefinition,
            targetListName,
            destinationWorkflowName,
            true);
    }
    /// <summary>
    /// Chooses credentials in order: the named site workflow credential, then the fixed constants,
    /// then the process's default network credentials.
    /// </summary>
    private NetworkCredential getRunTimeCredentials(SPWeb web)
    {
        NetworkCredential runTimeCredentials = null;
        if (DeployWorkflow.cytemexCredentialConstantName != string.Empty)
        {
            WorkflowConstantCollection constants = WorkflowConstantCollection.GetWorkflowConstants(web.ID, web.Site.ID);
            CredentialValue creds = constants.GetCredential(DeployWorkflow.cytemexCredentialConstantName);
            if (creds.Username.IndexOf("\\") > 0)
            {
                runTimeCredentials = new NetworkCredential(
                    creds.Username.Substring(creds.Username.IndexOf("\\") + 1),
                    creds.Password,
                    creds.Username.Substring(0, creds.Username.IndexOf("\\"))
                    );
            }
            else
            {
                runTimeCredentials = new NetworkCredential(creds.Username, creds.Password);
            }
            return runTimeCredentials;
        }
        if (DeployWorkflow.deploymentUserName != string.Empty)
        {
            runTimeCredentials = new NetworkCredential(deploymentUserName, deploymentPassword, deploymentDomain);
            return runTimeCredentials;
        }
        return System.Net.CredentialCache.DefaultNetworkCredentials;
    }
    private byte[] getWorkflowNWF()
    {
        string nwfPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonProgramFiles) + pathToNWF;
        return System.IO.File.ReadAllBytes(nwfPath);
    }
    private void ensureListInstance(SPWeb web)
    {
        SPListCollection lists = web.Lists;
        SPList documentLibrary = null;
        // The list indexer throws when no list has this name, and the catch treats any exception
        // as "library absent".
        try
        {
            documentLibrary = lists[targetListName];
        }
        catch
        {
            // Creates a document library with an empty description and three optional text
            // columns.
            Guid listID = lists.Add(targetListName, "", SPListTemplateType.DocumentLibrary);
            documentLibrary = web.Lists[listID];
            SPFieldCollection fields = documentLibrary.Fields;
            fields.Add("Custom Field 1", SPFieldType.Text, false);
            fields.Add("Custom Field 2", SPFieldType.Text, false);
            fields.Add("Custom Field 3", SPFieldType.Text, false);
        }

    }
    public override void FeatureInstalled(SPFeatureReceiverProperties properties)
    {
    }

    public override void FeatureUninstalling(SPFeatureReceiverProperties properties)
    {
    }
    public override void FeatureDeactivating(SPFeatureReceiverProperties properties)
    {
        SPWeb web = (SPWeb)properties.Feature.Parent;

        SPListCollection lists = web.Lists;
        SPList documentLibrary = null;
        // Any failure, such as a missing library or association, skips the remaining steps
        // silently, and deactivation still succeeds.
        try
        {
            documentLibrary = lists[targetListName];
            string webURL = web.Url;
            if (!webURL.EndsWith("/"))
            {
                webURL += "/";
            }
            webURL += "_vti_bin/nintexworkflow/workflow.asmx";
            WorkflowWS.CytemexWorkflowWS wsClient = new WorkflowWS.CytemexWorkflowWS();
            wsClient.Url = webURL;
            wsClient.Credentials = this.getRunTimeCredentials(web);
            SPWorkflowAssociation association = documentLibrary.WorkflowAssociations.GetAssociationByName(destinationWorkflowName, System.Globalization.CultureInfo.InvariantCulture);
            // The workflow is deleted before the library because this call needs the library's ID
            // and the association's BaseId, which are gone once the library is deleted.
            wsClient.DeleteWorkflow(documentLibrary.ID, association.BaseId);
            documentLibrary.Delete();
        }
        catch
        {
        }
    }
}
}
