/*
 * Logs a user in. ValidateUser returns an error message for an empty username or password, or an
 * empty string when both are present, and DoLogin throws that message. DoLogin then asks
 * PayrollIntegration.Instance to validate the credentials and check the module right. On success
 * it records the name and SSO id in UserModel.CurrentUser.
 */
using KVKK.Business.Integration;
using KVKK.Business.Interfaces;
using KVKK.Business.Interfaces.Login;
using KVKK.DataAccess.Login;
using KVKK.Objects.Domain;
using KVKK.Lib.Helpers;
using System;

namespace KVKK.Business.Login
{
    public class LoginBusiness : ILoginBusiness, IBusiness
    {
        private ILoginRepository _loginRepository;
        public LoginBusiness()
        {
            this._loginRepository = new LoginRepository();
        }

        /// <summary>
        /// Only the first missing field is reported; the username message wins when both are empty.
        /// </summary>
        public string ValidateUser(string username, string password)
        {
            string result = string.Empty;
            if(string.IsNullOrEmpty(username))
            {
                result = "Kullanıcı Adı boş olamaz.";
            }else if(string.IsNullOrEmpty(password))
            {
                result = "Şifre boş olamaz.";
            }
            return result;
        }

        public bool DoLogin(string username, string password)
        {
            string validationErrorMessage = ValidateUser(username, password);
            if(!string.IsNullOrEmpty(validationErrorMessage))
            {
                throw new Exception(validationErrorMessage);
            }

            // An id of 0 means the credentials matched no user.
            int ssoUserId = PayrollIntegration.Instance.IsUserValid(username, password);
            if(ssoUserId == 0)
            {
                throw new Exception("Kullanıcı adı veya şifre hatalı.");
            }

            bool hasKVKKRights = PayrollIntegration.Instance.IsUserHasRight(ssoUserId);
            if(hasKVKKRights == false)
            {
                throw new Exception("Kullanıcının KVKK modülü için yetkisi bulunmamaktadır.");
            }

            // CurrentUser is set only when the id is positive and the right was granted; each
            // failure above throws instead of returning false.
            if(ssoUserId > 0 && hasKVKKRights == true)
            {
                UserModel.CurrentUser.UserName = username;
                UserModel.CurrentUser.Id = ssoUserId;
                return true;
            }
            return false;
        }
    }
}
