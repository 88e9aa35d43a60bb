/*
 * Reads lock logs for a date range from the remote API and turns them into domain LockLog objects,
 * adding key and person details to each log that has a key. LockLogs posts the range and maps the
 * returned DTOs with an AutoMapper instance built once in the constructor. It then calls KeyInfo
 * and FindPersonByPersonId, in that order, on each qualifying log. All requests go through
 * HttpClientContainer, which must be set and already hold a base address and session before
 * LockLogs is called.
 */
using AutoMapper;
using Core;
using Domain;
using Service.Dto;
using Service.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
namespace Service
{
    public class EventService : Interface.IEventService
    {
        public IHttpClientContainer HttpClientContainer { get; set; }

        public Mapper _mapper;
        public EventService()
        {
            // The map from PersonDto copies State through an explicit MapFrom, while the other two
            // maps rely on matching member names.
            var config = new MapperConfiguration(cfg =>
            {
                cfg.CreateMap<LockLogDto, LockLog>();
                cfg.CreateMap<KeyDto, Key>();
                cfg.CreateMap<PersonDto, Domain.Person>()
                        .ForMember(dest => dest.State, opt =>
                    {
                        opt.MapFrom(src => src.State);
                    });
            });

            _mapper = new Mapper(config);
        }
        /// <summary>
        /// Returns null on any failure of the request; a log whose key id is not a Guid is returned
        /// without key and person details.
        /// </summary>
        public async Task<List<LockLog>> LockLogs(DateTime startDate, DateTime endDate)
        {
            try
            {
                var logDataByTimeStamp = new LogDataByTimeStamp
                {
                    StartDateUtc = startDate,
                    EndDateUtc = endDate
                };

                var url = "LockLogs/GetLockLogDataByGoingDates";
                var lockLogResult = await HttpClientContainer.HttpClient.ExecutePostAsync<LockLogRootDto>(url, logDataByTimeStamp);
                List<LockLog> lockLogs = _mapper.Map<List<LockLogDto>, List<LockLog>>(lockLogResult.LockLogs);
                // Lookups run one log at a time, with two GET requests each, so 10 logs with valid
                // key ids cost 1 POST plus 20 GETs. A single failed lookup throws out of the loop,
                // and the caller gets null instead of the logs fetched so far.
                foreach (LockLog lockLog in lockLogs)
                {
                    // Only logs whose key id parses to a non-empty Guid get key and person
                    // details.
                    if (Guid.TryParse(lockLog.FnKeyId, out var keyId) && keyId != default)
                    {
                        // KeyInfo has to run first, because FindPersonByPersonId reads
                        // lockLog.Key.PersonId, which is only set here.
                        await KeyInfo(lockLog);
                        await FindPersonByPersonId(lockLog);
                    }
                }

                return lockLogs;
            }
            catch (Exception)
            {
                return null;
            }
            
        }
        private async Task SecurityAccess(LockLog lockLog)
        {
            var url = $"Locks/{lockLog.FlockId}/SecurityAccesses";
            await HttpClientContainer.HttpClient.ExecuteGetAsync<SecurityAccessRootDto>(url);
        }
        private async Task KeyInfo(LockLog lockLog)
        {
            var url = $"Keys/{lockLog.FnKeyId}";
            var keyResult = await HttpClientContainer.HttpClient.ExecuteGetAsync<KeyDto>(url);
            lockLog.Key = _mapper.Map<KeyDto, Key>(keyResult);
        }
        private async Task FindPersonByPersonId(LockLog lockLog)
        {
            var url = $"Persons/{lockLog.Key.PersonId}";
            var personResult = await HttpClientContainer.HttpClient.ExecuteGetAsync<PersonDto>(url);
            lockLog.Key.Person = _mapper.Map<PersonDto, Person>(personResult);
        }



    }
}
