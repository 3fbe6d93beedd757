using System;
using System.Web;
using System.Web.Mvc;

namespace TestingPublicIP.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            string publicIpAddress = GetIP();
            ViewBag.ip = publicIpAddress;
            string yourIp = Request.UserHostAddress;
            ViewBag.ip2 = yourIp;

            // The Host header carries the requested host name and optional port, not a client
            // address, despite the ViewBag key it lands in.
            string host = Request.Headers["Host"];
            ViewBag.userIP = host;
            // This is null when the request carries no Client_IP header.
            string clientIPAddress = Request.Headers["Client_IP"];
            ViewBag.usrIp = clientIPAddress;
            return View();
        }
        /// <summary>
        /// We are using this method because we are behind a proxy server... That
        /// means in our server, the proxy is handling request redirected to our server
        /// in IIS and message headers will actually not be the correct ones
        /// </summary>
        private string GetIP()
        {
            // X-Forwarded-For may list several comma-separated addresses; the whole string is
            // returned unchanged.
            string ipAddressOrig = HttpContext.Request.ServerVariables["HTTP_X_FORWARDED_FOR"];
            // Falls back to the direct peer address only when the forwarded header is missing or
            // empty.
            if (string.IsNullOrEmpty(ipAddressOrig))
                ipAddressOrig = HttpContext.Request.ServerVariables["REMOTE_ADDR"];
            return ipAddressOrig;
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your application description page.";
            return View();

        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
