using Microsoft.AspNetCore.Components.Forms;
using BootstrapBlazor.Components;
using DORVOLIO.Services.IDB;
using System.ServiceModel.Channels;
using System.Net.Http;
using DORVOLIO.Models.APINoDB.Base;

namespace DORVOLIO.Services;

public class SyncPhotoService : ServiceCollectionExtension.ITransientDependency
{
    
    public SyncPhotoService()
    {

    }
}
