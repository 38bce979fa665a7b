/*
 * Paints the cube's stickers for a teaching view. Start copies six reference colours from swatch
 * objects. rjResetColor repaints every sticker of the active wrap in its solved-state colour. Each
 * stage method then repaints chosen pieces in one flat colour, so only the pieces that matter at
 * that stage stand out. The stage methods rely on rjResetColor running first, because it both
 * restores colours and sets the Learn field that the two recolouring helpers walk; pieces are
 * found by the names "1" to "27" and faces by tags such as Front or Top.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class rjColourControl : MonoBehaviour
{

    /// <summary>
    /// Wrap chosen by the latest rjResetColor call; it stays null until that method runs with a
    /// wrap active, and rjunColor and rjunColorExceptTop read it.
    /// </summary>
    GameObject Learn;

    public GameObject LearnCubeWrap;
    public GameObject PlayCubeWrap;

    /// <summary>
    /// Descendant transforms of the active wrap, refilled by each rjResetColor call.
    /// </summary>
    Transform[] children;
    
    /// <summary>
    /// Swatch objects whose material colours become the six sticker colours; Start reads them, so
    /// they must be assigned before it runs.
    /// </summary>
    public GameObject white;
    public GameObject red;
    public GameObject green;
    public GameObject blue; 
    public GameObject yellow;
    public GameObject orange;

    /// <summary>
    /// Cached swatch colours; until Start runs they hold default(Color), with every component zero.
    /// </summary>
    Color sgWhite; 
    Color sgRed;
    Color sgGreen;
    Color sgBlue; 
    Color sgOrange;   
    Color sgYellow;

    void Start()
    {
        // Color is a struct, so each field keeps the colour read here even if the swatch changes
        // later.
        sgWhite = white.GetComponent<Renderer>().material.color;
        sgRed = red.GetComponent<Renderer>().material.color;
        sgGreen = green.GetComponent<Renderer>().material.color;
        sgBlue = blue.GetComponent<Renderer>().material.color;
        sgOrange = orange.GetComponent<Renderer>().material.color;
        sgYellow = yellow.GetComponent<Renderer>().material.color;

    }

    /// <summary>
    /// Restores solved-state colours: for each descendant whose parent is a numbered piece, the
    /// face tag picks the colour, Front sgBlue, Back sgGreen, Left sgOrange, Right sgRed, Bottom
    /// sgWhite, Top sgYellow. Colours follow the piece's name, not its current position, so on a
    /// scrambled cube each piece is still painted as it looks when solved.
    /// </summary>
    public void rjResetColor(){
        // If both wraps are active the Play wrap wins, because its branch runs second and
        // overwrites children and Learn; if neither is active, children keeps its earlier
        // contents, or is null on a first call and the loop throws.
        if(LearnCubeWrap.activeInHierarchy){
        children = LearnCubeWrap.GetComponentsInChildren<Transform>();
        Learn = LearnCubeWrap;
        }

        if(PlayCubeWrap.activeInHierarchy){
        children = PlayCubeWrap.GetComponentsInChildren<Transform>();
        Learn = PlayCubeWrap;
        }
        
           foreach(Transform child in children){
                
                // The renderer is used only when a tag matches, so a transform without one is
                // passed over unless it carries a face tag under a numbered parent.
                var childR = child.GetComponent<Renderer>();
            // The root of the search may have no parent, and this check keeps the name lookup from
            // throwing on it.
            if(child.parent){    
                // Each numbered block lists only the outward faces of that slot: piece 1, placed
                // at (-1,-1,-1) by rjResetScript, gets Front, Left and Bottom, while piece 5 gets
                // only Bottom. A face whose tag is not listed keeps its current colour.
                if (child.parent.name =="1"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }


                }

                if (child.parent.name =="2"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }


                }

                if (child.parent.name =="3"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }

                }

                if (child.parent.name =="4"){
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }


                }

                if (child.parent.name =="5"){
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }



                }

                if (child.parent.name =="6"){
                   
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }

                }

                if (child.parent.name =="7"){
                     if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="8"){
                    
                    
                    
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="9"){
                   
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }
                    if(child.tag =="Bottom"){
                        childR.material.color = sgWhite;
                    }
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="10"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }



                }

                if (child.parent.name =="11"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    



                }

                if (child.parent.name =="12"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }

                }

                if (child.parent.name =="13"){
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    



                }

                // There is no block for "14", the piece rjResetScript puts at the origin, so none
                // of its faces are repainted.
                if (child.parent.name =="15"){
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }
                    



                }

                if (child.parent.name =="16"){
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    
                    
                    if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="17"){
                    
                    
                    
                    if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="18"){
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }
                    
                    
                    
                    if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="19"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }


                }

                if (child.parent.name =="20"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }


                }

                if (child.parent.name =="21"){
                    if(child.tag =="Front"){
                        childR.material.color = sgBlue;
                    }
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }

                }

                if (child.parent.name =="22"){
                    if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }


                }

                if (child.parent.name =="23"){
                    
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }



                }

                if (child.parent.name =="24"){
                  
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }

                }

                if (child.parent.name =="25"){
                     if(child.tag =="Left"){
                        childR.material.color = sgOrange;
                    }
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }
                    
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="26"){
                   
                    
                    
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }


                }

                if (child.parent.name =="27"){
                   
                    if(child.tag =="Right"){
                        childR.material.color = sgRed;
                    }
                    if(child.tag =="Top"){
                        childR.material.color = sgYellow;
                    }
                     if(child.tag =="Back"){
                        childR.material.color = sgGreen;
                    }

                }
            }




           }
        

    }  

    /// <summary>
    /// Every stage method first restores colours and then flattens the listed pieces, while pieces
    /// left out keep their stickers; here 2, 5, 11, 13, 15, 17 and 23 stay coloured.
    /// </summary>
    public void rjCross(){
        rjResetColor();
string[] turns  = {"1","3","4","6","7","8","9","10","12","16","18","19","20","21","22","24","25","26","27"};

rjunColor(turns);

}

public void rjFirstLayerCompleted(){
        rjResetColor();
string[] turns = {"1","7","9","10","12","16","18","19","20","21","22","24","25","26","27"};

rjunColor(turns);

}

public void rjSecondLayerCompleted(){
        rjResetColor();
// Only top-layer pieces are flattened, except 23, the top centre at (0,1,0), so the two lower
// layers and the top centre keep their colours.
string[] turns  = {"19","20","21","22","24","25","26","27"};

rjunColor(turns);

}

/// <summary>
/// The Right variant flattens 10 and keeps 12, at (1,0,-1), coloured; the Left variant below does
/// the reverse, keeping 10 at (-1,0,-1).
/// </summary>
public void rjSecondLayerCompleted_BeginnnersRight(){
        rjResetColor();
string[] turns = {"10","16","18","19","20","21","22","24","25","26","27"};

rjunColor(turns);

}

public void rjSecondLayerCompleted_BeginnnersLeft(){
        rjResetColor();
string[] turns  = {"12","16","18","19","20","21","22","24","25","26","27"};

rjunColor(turns);

}


public void rjf2l(){
        rjResetColor();
string[] turns  = {"1","7","9","10","16","18","19","20","21","22","24","25","26","27"};

rjunColor(turns);

}



/// <summary>
/// Corners 19, 21, 25 and 27 are flattened completely, while the top edges and the top centre are
/// flattened on every face but Top, so among the top pieces only those Top stickers stay coloured.
/// </summary>
public void rj2lookoll1(){

rjResetColor();
string[] turns  = {"19","21","25","27"};
rjunColor(turns);

string[] turns2  = {"20","22","23","24","26"};
rjunColorExceptTop(turns2);
}

/// <summary>
/// Unlike the previous method, all nine top pieces, corners included, keep their Top sticker and
/// flatten the rest.
/// </summary>
public void rj2lookoll2(){

        rjResetColor();
string[] turns  = {"19","21","25","27","20","22","23","24","26"};

rjunColorExceptTop(turns);

}

/// <summary>
/// Flattens only the four top corners; every other piece keeps its stickers.
/// </summary>
public void rjthirdLayerEdgesCompleted(){

rjResetColor();
string[] turns  = {"19","21","25","27"};
rjunColor(turns);

}



/// <summary>
/// For each descendant of Learn, every target name is compared. A match takes the colour of its
/// child named cube2 and writes it to all of its direct children, cube2 included, so the piece
/// looks one solid colour. It needs Learn set by rjResetColor and a cube2 child on each target,
/// since Find returning null makes the call throw. A target listed twice is just repainted again.
/// </summary>
public void rjunColor(string[] targetCubes){

    
    foreach(Transform child in Learn.GetComponentsInChildren<Transform>()){
            foreach (string t in targetCubes)
        if(child.name.Equals(t)){
        
            Color dynamicColor = child.transform.Find("cube2").GetComponent<Renderer>().material.color;

        
        
        
        // A foreach over a Transform visits only its direct children, so deeper descendants of a
        // piece keep their colours.
        foreach(Transform cubeGC in child){
            cubeGC.GetComponent<Renderer>().material.color = dynamicColor;
            
        }    
        }
    }
} 

/// <summary>
/// Same walk as rjunColor, but faces tagged Top are skipped, so a target keeps its Top sticker
/// while its other faces take the cube2 colour.
/// </summary>
public void rjunColorExceptTop(string[] targetCubes){

    
    foreach(Transform child in Learn.GetComponentsInChildren<Transform>()){
            foreach (string t in targetCubes)
        if(child.name.Equals(t)){
        
            Color dynamicColor = child.transform.Find("cube2").GetComponent<Renderer>().material.color;
        
        
            foreach(Transform cubeGC in child){

            if(cubeGC.tag != "Top"){
                cubeGC.GetComponent<Renderer>().material.color = dynamicColor;
        }
        }    
        }
    }
} 

}
