/*
 * Declares the asynchronous contract for a payment hub: reading hub data, premium plans and add-on
 * options, and buying a plan or add-on by string identifier.
 */
using GlobalPenFriends.Application.DTOs;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GlobalPenFriends.Application.Interfaces;

public interface IPaymentHubService
{
    Task<PaymentHubResultDto?> GetPaymentHubAsync();
    Task<List<PremiumPlanDto>> GetPremiumPlansAsync();
    Task<List<AddOnOptionDto>> GetAddOnOptionsAsync();
    /// <summary>
    /// Purchases report only a bool, with no detail on why one did not succeed.
    /// </summary>
    Task<bool> PurchasePremiumPlanAsync(string planId);
    Task<bool> PurchaseAddOnAsync(string addOnId);
}
