/*
 * Optional paging and date-range filters; a non-null Take must lie in 1 to 9999, a non-null Skip
 * at least 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Queries;

public class QueryModel
{
    [Range(1, 9999)]
    public int? Take { get; set; }
    [Range(0, int.MaxValue)]
    public int? Skip { get; set; }
    public DateTime? From { get; set; }
    public DateTime? To { get; set; }
}
