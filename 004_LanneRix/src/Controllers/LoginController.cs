/*
 * Handles sign-in, sign-out, registration and email verification. Login checks the Nif and
 * password, writes a forms-authentication cookie named "Nif|Id_user", which ManagerController
 * splits apart again, and then routes by role. Registrar builds a Usuari from the posted form and
 * wraps it in an Empleat, Especialista or Pacient record chosen by the "Selected" field. It then
 * sends a confirmation mail whose link leads to Verificar, which compares the link's token with
 * ConfirmationToken.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using LanneRix.DataAnnotation;
using LanneRix.Managers;
using LanneRix.Models;



namespace LanneRix.Controllers
{
    /// <summary>
    /// Class for Login Controller.
    /// </summary>
    public class LoginController : ManagerController
    {
        #region ActionResult Methodes

        /// <summary>
        /// Method index.
        /// </summary>
        /// <returns></returns>
        public ActionResult Index()
        {
            return View();
        }

         /// <summary>
        /// Method for login.
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Login(AnnotationLogin user)
        {
            // AnnotationLogin's attributes are checked first. An invalid form skips the lookup and
            // is shown again with its errors.
            if (ModelState.IsValid)
            {
               

                if (new LanneRixManager().IsValidUserByNifPassword(user.Nif, user.Contrasenya))
                {

                    Usuari account;
                    // The user is fetched again after the check. A null here returns the plain
                    // Index view without the typed values.
                    account = new LanneRixManager().GetUser(user.Nif, user.Contrasenya);

                    if (account == null)
                        return View("Index");

                    // The name joins the Nif and the user id with '|', for example "X|42". Passing
                    // false makes it a non-persistent cookie that ends with the browser session.
                    FormsAuthentication.SetAuthCookie(user.Nif + "|" + account.Id_user.ToString(System.Globalization.CultureInfo.InvariantCulture), false);

                    // Role lookups run in this order and the first match wins, so a user who is
                    // both Empleat and Pacient lands on the Empleat page. With no role at all, the
                    // code falls through to the login view with the cookie already set.
                    Empleat_del_centre emp = new LanneRixManager().GetEmpleat(account.Id_user);
                    if (emp != null)
                        return RedirectToAction("Index", "Empleat");


                    Especialista esp = new LanneRixManager().GetEspecialista(account.Id_user);
                    if (esp != null)
                        return RedirectToAction("Index", "Especialista");

                    Administrador adm = new LanneRixManager().GetAdministrador(account.Id_user);
                    if (adm != null)
                        return RedirectToAction("Index", "Admin");

                    Pacient paci = new LanneRixManager().GetPacient(account.Id_user);
                    if (paci != null)
                        return RedirectToAction("Index", "Pacient");
                }
                else
                {
                    // The empty key makes this a form-wide error rather than one tied to a field.
                    ModelState.AddModelError("", "Dades del login incorrectes!");
                }


            }

            return View("Index", user);
        }
    
        /// <summary>
        /// Method for logout from application.
        /// </summary>
        /// <returns></returns>
        public ActionResult Logout()
        {
            // Removes the forms-authentication cookie, so the next request is anonymous.
            FormsAuthentication.SignOut();
            return RedirectToAction("Index", "Home");
        }
    
        /// <summary>
        /// Method for register new user.
        /// </summary>
        /// <returns></returns>
        public ActionResult Registrar()
        {
            // Both dropdown lists must be in ViewData before the view renders; the POST's failure
            // paths reload them for the same reason.
            CargarGrupUsuaris();

            CargarEspecialitats(null);
            return View();
        }
    
        /// <summary>
        /// Method for register new user.
        /// </summary>
        /// <param name="usuari"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Registrar(AnnotationUsuari usuari)
        {

            try
            {
                bool correcte = false;

                // Only the first uploaded file is used. When it is not empty, it becomes a 100x100
                // thumbnail stored as the photo.
                var file = Request.Files[0];

                if (file != null)
                    if (file.ContentLength > 0)
                    {
                        usuari.Fotografia = ImageResult.CreateThumbnailToByte(file.InputStream, 100, 100);
                    }

                // Selected holds the chosen profile. The prompt entry or any other value matches
                // no branch, leaves correcte false and returns the form with an error.
                string selectionat = Request["Selected"].ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Every profile shares this Usuari, which is attached to the role record passed to
                // the manager.
                Usuari usuari2 = new Usuari()
                {
                    Carrer = usuari.Carrer,
                    Ciutat = usuari.Ciutat,
                    Cognom1 = usuari.Cognom1,
                    Cognom2 = usuari.Cognom2,
                    Contrasenya = usuari.Contrasenya,
                    Data_naixement = (usuari.DataNaixement),
                    Email = usuari.Email,
                    Fotografia = usuari.Fotografia,
                    Nacionalitat = usuari.Nacionalitat,
                    Nif = usuari.Nif,
                    Id_user = usuari.IdUser,
                    Nom = usuari.Nom,
                    Telefon1 = usuari.Telefon1,
                    Telefon2 = usuari.Telefon2,
                    Pais = usuari.Pais
                };

                if (selectionat == "Empleat")
                {
                    var carrec = Request["Carrec"];
                    Empleat_del_centre em = new Empleat_del_centre()
                    {
                        Usuari = usuari2,
                        Carrec_profesional = carrec
                    };
                    correcte = new LanneRixManager().CreateEmpleat(em);
                }

                else if (selectionat == "Especialista")
                {
                    // SelectedEspec is the Id_especialitat picked from the GrupEspecialitats list.
                    // A non-numeric value throws and lands in the catch.
                    string esp = Request["SelectedEspec"].ToString(System.Globalization.CultureInfo.InvariantCulture);

                    Especialista esp2 = new Especialista()
                    {
                        Usuari = usuari2,
                        Id_especialitat = long.Parse(esp)
                    };

                    correcte = new LanneRixManager().CreateEspecialista(esp2);
                }
                else if (selectionat == "Pacient")
                {
                    // Estatura and Pes must parse as doubles. A parse failure goes to the catch,
                    // which redisplays the form.
                    double estat = double.Parse(Request["Estatura"].ToString(System.Globalization.CultureInfo.InvariantCulture));
                    double pes = double.Parse(Request["Pes"]);
                    string alergies = Request["Alergies"].ToString(System.Globalization.CultureInfo.InvariantCulture);
                    string observacions = Request["Observacions"].ToString(System.Globalization.CultureInfo.InvariantCulture);
                    string seguiment = Request["Seguiment"].ToString(System.Globalization.CultureInfo.InvariantCulture);

                    Pacient pac = new Pacient()
                    {
                        Usuari = usuari2,
                        Estatura = estat,
                        Pes = pes,
                        Al_lergies = alergies,
                        Altres_observacions = observacions,
                        Seguiment = seguiment
                    };

                    correcte = new LanneRixManager().CreatePacient(pac);
                }

                if (correcte == true)
                {
                    // The mail uses usuari2.Id_user as it stands after the create call.
                    // SendConfirmationEmail logs its own errors, so a failed mail still redirects
                    // to Confirmar.
                    SendConfirmationEmail(usuari2.Id_user);
                    return RedirectToAction("Confirmar");
                }
                else
                {
                    // The lists are reloaded because ViewData from the GET request is not
                    // available to this redisplay.
                    CargarEspecialitats(null);
                    CargarGrupUsuaris();
                    ModelState.AddModelError("", "Dades d'usuari incorrectes!");
                    return View(usuari);
                }

            }catch (Exception)
            {
                CargarEspecialitats(null);
                CargarGrupUsuaris();
                ModelState.AddModelError("", "Dades d'usuari incorrectes!");
                return View(usuari);
            }
        }

        /// <summary>
        /// Method for seng confirmation account.
        /// </summary>
        /// <returns></returns>
        public ActionResult Confirmar()
        {
            return View();
        }
        
        /// <summary>
        /// Method for verify email from client.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        public ActionResult Verificar(string id, string token)
        {
            // Only 1 to 18 digits are accepted, so long.Parse below cannot overflow: the largest
            // 18-digit value is below long.MaxValue, which has 19 digits.
            if (string.IsNullOrEmpty(id) || !Regex.IsMatch(id, "^[0-9]{1,18}$"))
            {
                ViewData["Result"] = "El compte d'usuari no és vàlid. Si-us-plau seleccioni el link novament.";
                return View("Index");
            }

            var id2 = long.Parse(id);


            // An id with no matching user is rejected before the token is checked.
            Usuari account = new LanneRixManager().GetUser(id2);
            if (account == null)
            {
                ViewData["Result"] = "Hi ha hagut un error en el seu enregistrament torni ha registrar-se.";
                return View("Index");
            }

            // The token is recomputed from the id exactly as received, so "042" gives a different
            // token from the "42" the mail link carried and fails.
            if (token != ConfirmationToken(id))
            {
                ViewData["Result"] = "El compte d'usuari no és vàlid. Si-us-plau seleccioni el link novament.";
                return View("Index");
            }

            ViewData["Result"] = "El seu registre s'ha realizatzar satisfactoriament ja pot autenticar-se.";


            return View("Index");
        }

        #endregion
    }
}
