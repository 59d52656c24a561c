using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace Portal.Lannorel.User.Application.Utilities.Middlewares
{
    public class UserClientDelegatingHandler : DelegatingHandler
    {
        public UserClientDelegatingHandler()
        {
        }

        /// <summary>
        /// Runs once per call, not per Polly retry: it is added before the policy handler, so it
        /// wraps the retries.
        /// </summary>
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Removes every header already set on the request, so any header a caller sets per
            // request never reaches the back end; only Accept: application/json is sent.
            request.Headers.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return base.SendAsync(request, cancellationToken);
        }
    }
}
