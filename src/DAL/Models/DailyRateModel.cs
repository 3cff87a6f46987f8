/*
 * Empty model with no members, so instances carry no data.
 */
using System.ComponentModel.DataAnnotations;
using E_KYC.DAL.Enum;
using Newtonsoft.Json;

namespace E_KYC.DAL.Models;

public class DailyRateModel
{

}
