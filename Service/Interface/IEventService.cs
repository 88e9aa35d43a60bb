/*
 * Declares a lock log fetch between two dates that returns Domain LockLog objects, plus a settable
 * HttpClientContainer.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Domain;

namespace Service.Interface
{
    public interface IEventService
    {
        IHttpClientContainer HttpClientContainer { get; set; }
        Task<List<LockLog>> LockLogs(DateTime startDate, DateTime endDate);
    }
}
