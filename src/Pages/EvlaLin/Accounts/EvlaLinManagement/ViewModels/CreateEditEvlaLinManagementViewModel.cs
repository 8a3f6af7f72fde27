using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Iov.EvlaLin.Web.Pages.EvlaLin.Accounts.EvlaLinManagement.ViewModels;

/// <summary>
/// Display names are localization keys, not shown text. Port, Status and both times are value
/// types, so they never bind as null.
/// </summary>
public class CreateEditEvlaLinManagementViewModel
{
    /// <summary>
    /// RTK供应商
    /// </summary>
    [Display(Name = "EvlaLinManagementSupplier")]
    public string Supplier { get; set; }

    /// <summary>
    /// 服务器地址
    /// </summary>
    [Display(Name = "EvlaLinManagementServer")]
    public string Server { get; set; }

    /// <summary>
    /// 端口
    /// </summary>
    [Display(Name = "EvlaLinManagementPort")]
    public int Port { get; set; }

    /// <summary>
    /// 接入点
    /// </summary>
    [Display(Name = "EvlaLinManagementNodeSource")]
    public string NodeSource { get; set; }

    /// <summary>
    /// 账号
    /// </summary>
    [Display(Name = "EvlaLinManagementAccount")]
    public string Account { get; set; }

    /// <summary>
    /// 密码
    /// </summary>
    [Display(Name = "EvlaLinManagementPassword")]
    public string Password { get; set; }

    /// <summary>
    /// 服务到期时间
    /// </summary>
    [Display(Name = "EvlaLinManagementExpirationTime")]
    public DateTime ExpirationTime { get; set; }

    /// <summary>
    /// 设备号
    /// </summary>
    [Display(Name = "EvlaLinManagementDeviceNo")]
    public string DeviceNo { get; set; }

    /// <summary>
    /// 绑定时间
    /// </summary>
    [Display(Name = "EvlaLinManagementBindTime")]
    public DateTime BindTime { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [Display(Name = "EvlaLinManagementStatus")]
    public int Status { get; set; }
}
