/*
 * Declares a transient service with no members; its constructor does nothing.
 */
using Microsoft.AspNetCore.Components.Forms;
using BootstrapBlazor.Components;
using System.Net.Http;

namespace DORVOLIO.Services;

public class SyncPhotoService : ServiceCollectionExtension.ITransientDependency
{
    
    public SyncPhotoService()
    {

    }
}
