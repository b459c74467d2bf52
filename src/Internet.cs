/*
 * Reports whether a URL answers with HTTP 200 OK. Any exception gives false, including an error
 * status thrown as a WebException or a request that is not HTTP failing the cast.
 */
using System;
using System.Net;

namespace UpdaterSettings
{
    /// <summary>
    /// A class containing several internet related functions.
    /// </summary>
    static class Internet
    {
        #region Methods
        public static bool UrlExists(string url)
        {
            bool returnValue = false;
            try
            {
                HttpWebRequest  request  = (HttpWebRequest) WebRequest.Create(url);
                
                // Redirects are not followed, so a URL that answers with a redirect is not 200 OK
                // and gives false.
                request.AllowAutoRedirect = false;
                HttpWebResponse response  = (HttpWebResponse) request.GetResponse();
                
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    returnValue = true;
                }

                response.Close();
            }
            catch(Exception)
            {
                returnValue = false;
            }

            return returnValue;
        }
        #endregion
    }
}
