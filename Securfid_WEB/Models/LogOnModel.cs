/*
 * Sign-in form model: the annotations make user name and password required, mark the password for
 * masked input and supply labels, while RememberMe is optional and defaults to false.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Securfid_WEB.Models;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;


namespace Securfid_WEB.Models
{
    public class LogOnModel
    {
        [Required]
        [Display(Name = "User name")]
        public string UserName { get; set; }

        [Required]
        [DataType(DataType.Password)]
        [Display(Name = "Password")]
        public string Password { get; set; }

        [Display(Name = "Remember me?")]
        public bool RememberMe { get; set; }
    }
}
