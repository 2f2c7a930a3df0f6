/*
 * Contracts for signing users in and out with forms authentication cookies and for membership
 * checks: password length, validating credentials, creating users and changing passwords.
 */
using System;
using System.Linq.Dynamic;
using System.Web.Security;

namespace LanneRix.Models
{
    public interface IFormsAuthenticationService
    {
        void SignIn(String userName, Boolean createPersistentCookie);
        void SignOut();
    }

    public interface IMembershipService
    {
        int MinPasswordLength { get; }

        Boolean ValidateUser(String userName, String password);
        MembershipCreateStatus CreateUser(String userName, String password, String email);
        Boolean ChangePassword(String userName, String oldPassword, String newPassword);
    }
}
