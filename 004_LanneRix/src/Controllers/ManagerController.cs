/*
 * Base controller that the other controllers extend for shared helpers. Three methods read the
 * forms-authentication cookie of the current request, decrypt it and, with sliding expiration on,
 * renew it. GetUser and LoadIdUser return the two halves of the "Nif|Id_user" ticket name written
 * at login, and SaveIdUser puts a principal with roles on the context. The rest fill ViewData
 * dropdowns for registration, send mail through SmtpClient and build the confirmation token that
 * LoginController.Verificar checks.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Net.Mail;
using System.Security.Principal;
using LanneRix.Managers;
using LanneRix.Models;
using System.Linq.Dynamic;
using System.Linq.Expressions;


namespace LanneRix.Controllers
{
    /// <summary>
    /// Class for Manager.
    /// </summary>
    public class ManagerController : Controller
    {
        #region Methods

           
        /// <summary>
        /// Method for get user.
        /// </summary>
        /// <returns></returns>
        public string GetUser()
        {

            // Reads through the static HttpContext.Current, so it needs a live web request.
            HttpCookie authcookie = System.Web.HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];

            if (authcookie != null)
            {
                FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authcookie.Value);

                // A missing cookie, or a null or expired ticket, gives an empty string.
                if (authTicket != null && !authTicket.Expired)
                {
                    var ticket = authTicket;
                    if (FormsAuthentication.SlidingExpiration)
                    {
                        // RenewTicketIfOld returns a fresh ticket once more than half the lifetime
                        // has passed and the same one otherwise. The name is read from whichever
                        // it returns.
                        ticket = FormsAuthentication.RenewTicketIfOld(authTicket);
                    }

                    // For a ticket name "X|42" this returns "X".
                    if (ticket != null)
                        return ticket.Name.Split('|')[0];
                }
            }
            return string.Empty;

        }
        
        /// <summary>
        /// Method for get the user id.
        /// </summary>
        /// <returns></returns>
        public string LoadIdUser()
        {

            HttpCookie authcookie = System.Web.HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];

            if (authcookie != null)
            {
                FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authcookie.Value);

                if (authTicket != null && !authTicket.Expired)
                {
                    var ticket = authTicket;
                    if (FormsAuthentication.SlidingExpiration)
                    {
                        ticket = FormsAuthentication.RenewTicketIfOld(authTicket);
                    }

                    // Returns "42" for "X|42". The index relies on the '|' form that Login writes.
                    if (ticket != null)
                        return ticket.Name.Split('|')[1];
                }
            }
            return string.Empty;

        }
        
        /// <summary>
        /// Method for save id user.
        /// </summary>
        /// <param name="idUser"></param>
        public void SaveIdUser(string idUser)
        {
            HttpCookie authcookie = System.Web.HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];

            if (authcookie != null)
            {
                FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authcookie.Value);

                if (authTicket != null && !authTicket.Expired)
                {
                    var ticket = authTicket;
                    if (FormsAuthentication.SlidingExpiration)
                    {
                        ticket = FormsAuthentication.RenewTicketIfOld(authTicket);
                    }

                    if (ticket != null)
                    {
                        // Roles come from the ticket's UserData, separated by commas. When it is
                        // empty, idUser alone becomes the list, so "42" gives the single role
                        // "42".
                        string roles = ticket.UserData;

                        if (string.IsNullOrEmpty(roles))
                        {
                            roles = idUser;
                        }

                        string[] roles2 = roles.Split(',');

                        // Replaces the principal for the current request only, so later role
                        // checks in the same request see these roles.
                        System.Web.HttpContext.Current.User = new GenericPrincipal(new FormsIdentity(ticket), roles2);
                    }
                }
            }
        }

        /// <summary>
        /// Method for load espealities.
        /// </summary>
        /// <param name="especialitat"></param>
        public void CargarEspecialitats(Object especialitat)
        {
            List<Especialitat> account = new LanneRixManager().GetAllEspecialitat();
            // With a value, the matching Id_especialitat is preselected; null leaves the list with
            // no selection.
            if (especialitat == null)
            {
                ViewData["GrupEspecialitats"] =
                           new SelectList(account, "Id_especialitat", "Nom");
            }
            else
            {
                ViewData["GrupEspecialitats"] =
                           new SelectList(account, "Id_especialitat", "Nom", especialitat);
            }
        }

        /// <summary>
        /// Method for load groups users.
        /// </summary>
        public void CargarGrupUsuaris()
        {
            // The first entry is a prompt; Registrar acts only on the other three names.
            string[] roles = { "Seleccionar un perfil...", "Empleat", "Pacient", "Especialista" };
            ViewData["GrupUsuaris"] = new SelectList(roles, "Nom");
        }


        /// <summary>
        /// Method for send information email.
        /// </summary>
        /// <param name="nom"></param>
        /// <param name="email"></param>
        /// <param name="opinio"></param>
        public void SendEmailInformacio(string nom,string email,string opinio)

        {
            // The sender is fixed. The recipient is the given address, and the body holds the name
            // and opinion as plain text.
            var mailMessage = new MailMessage("UserID@clinic.example", email);

            mailMessage.Subject = "Si-us-plau confirma el teu la teva direcció de correu.";
            mailMessage.Body = "Nom de possible client :  " + nom + " opinio donada :  " + opinio;

            // The parameterless SmtpClient takes its host and credentials from the application
            // configuration. The using blocks dispose both the message and the client after Send.
            var smtpClient = new SmtpClient();
            using (mailMessage)
            using (smtpClient)
                smtpClient.Send(mailMessage);
        }
        
        /// <summary>
        /// Method for confirmation email.
        /// </summary>
        /// <param name="id"></param>
        public void SendConfirmationEmail(long id)
        {

            try
            {

                // A null account throws inside the try and, like any send error, is only logged,
                // so callers never see a failure.
                Usuari account = new LanneRixManager().GetUser(id);
                string accountId = account.Id_user.ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Without a request context or URL, no mail is sent and nothing is logged.
                if (HttpContext != null)
                    if (HttpContext.Request.Url != null)
                    {
                        // GetLeftPart(Authority) keeps the scheme, host and port, so the link
                        // points at the site that served this request, followed by the Verificar
                        // path with id and token as query values.
                        string resetLink = HttpContext.Request.Url.GetLeftPart(UriPartial.Authority) + "/Login/Verificar?id=" + accountId + "&token=" + ConfirmationToken(accountId);

                        var mailMessage = new MailMessage("UserID@clinic.example", account.Email);

                        mailMessage.Subject = "Si-us-plau confirma el teu la teva direcció de correu.";
                        mailMessage.Body = resetLink;

                        var smtpClient = new SmtpClient();
                        using (mailMessage)
                        using (smtpClient)
                            smtpClient.Send(mailMessage);

                    }

            }
            catch(Exception e)
            {
                new LanneRixManager().Log("Error en SendConfirmationEmail  " + e.Message);
            }
            
        }

        /// <summary>
        /// Method for the confirmation link's token: the user id signed with the machine key.
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        protected string ConfirmationToken(string accountId)
        {
            // MachineKey.Encode with Validation returns the bytes in hex with a signature from the
            // machine key. The same id and key always give the same string, so Verificar can
            // recompute it; a different machine key makes earlier links fail.
            return MachineKey.Encode(System.Text.Encoding.UTF8.GetBytes(accountId), MachineKeyProtection.Validation);
        }

        #endregion


        #region Atributs

        
        /// <summary>
        /// Atribut com cadena per traure la ruta ha la classe.
        /// </summary>
        public string Path = AppDomain.CurrentDomain.GetData("APPBASE").ToString();

        #endregion

        
    }
}
