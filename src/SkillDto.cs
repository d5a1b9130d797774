/*
 * Skill DTO with base DTO fields only; ConsentKey is ConsentList.Skill and assignments are
 * ignored.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using JobManagement.Domain.Entities;

namespace Zennovik.Core.Domain;

public class SkillDto : MainSubcategoryBaseDto
{
    public override int ConsentKey { get { return (int)ConsentList.Skill; } set { } }


}
