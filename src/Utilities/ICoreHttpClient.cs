/*
 * Declares typed HTTP helpers that each take a client name, a URI and a request object and return
 * a reference type T.
 */
using System;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Utilities
{
    public interface ICoreHttpClient
    {
        Task<T> GetAsync<T>(string clientName, string uri, object reqObj) where T : class;
        /// <summary>
        /// Only GET has an overload with an explicit timeout; the other verbs offer none.
        /// </summary>
        Task<T> GetAsync<T>(string clientName, string uri, object reqObj, TimeSpan timeout) where T : class;
        Task<T> PostAsync<T>(string clientName, string uri, object reqObj) where T : class;
        Task<T> PutAsync<T>(string clientName, string uri, object reqObj) where T : class;
        Task<T> PostResourceAsync<T>(string clientName, string uri, object reqObj) where T : class;
    }
}
