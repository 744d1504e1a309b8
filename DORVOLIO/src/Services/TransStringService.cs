/*
 * Service for TransString entities built on BaseService. The constructor stores the logger,
 * session state and GlobalValue, and gives each instance a new GUID as Title.
 */
using System;
using DORVOLIO.Models.Entity;
using Microsoft.Extensions.Logging;
using DORVOLIO.Models;
using FreeSql;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Services
{
    public class TransStringService : BaseService<TransString>
    {
        public TransStringService(ILogger<TransString> logger, SessionState state, GlobalValue 公共)
        {
            Logger = logger;
            this.公共 = 公共;
            _state = state;
            Title = System.Guid.NewGuid().ToString();
        }
    }
}
